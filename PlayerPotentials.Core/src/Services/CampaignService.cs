/*
 * Fetches the active campaigns from the web API and turns the first one into a CampaignHolder for
 * display, unless the user has already acknowledged it. The constructor picks the Android or iOS
 * Refit client once, and GetCampaign calls whichever it holds. Acknowledged campaign ids are kept
 * as a JSON int list in Preferences. AcknowledgeCampaign adds an id to that list, RejectCampaign
 * removes it, and GetCampaign reads it on every call.
 */
using MvvmCross.Localization;
using PlayerPotentials.Core.Constants;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Utility;
using Newtonsoft.Json;
using Refit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class CampaignService : ICampaignService
    {
        private readonly IRestClient _restClient;
        private readonly IMvxTextProvider _textProvider;

        public CampaignService(IMvxTextProvider textProvider)
        {
            // Both clients share the base address and the Newtonsoft serializer. Only the
            // interface type differs, and GetCampaign tests that type later.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                _restClient =  RestService.For<IDroidRestClient>(GeneralConstants.WebApiBaseAddress,
                new RefitSettings(new NewtonsoftJsonContentSerializer()));
            }
            else
            {
                _restClient =  RestService.For<ITouchRestClient>(GeneralConstants.WebApiBaseAddress,
                new RefitSettings(new NewtonsoftJsonContentSerializer()));
            }

            _textProvider = textProvider;
        }

        public async Task<CampaignHolder> GetCampaign()
        {
            var storedCampaignIdList = GetStoredCampaignIds();

            // Inactive campaigns are dropped before choosing. An empty result leads to null below.
            var campaigns = (await (_restClient is IDroidRestClient droidClient ? droidClient.GetCampaigns() : ((ITouchRestClient)_restClient).GetCampaigns())).Where(f => f.IsActive).ToList();

            if (campaigns.Count > 0)
            {
                // Only the first active campaign is considered. If it is acknowledged, no other
                // campaign is offered in its place.
                var campaign = campaigns[0];

                if (storedCampaignIdList.Contains(campaign.CampaignId))
                {
                    return null;
                }

                var campaignHolder = new CampaignHolder
                {
                    CloseButtonVisibility = true,
                    Id = campaign.CampaignId,
                    Title = campaign.Title,
                    Description = campaign.Description,
                    ImageUrl = campaign.ImageUrl,
                    DownloadButtonText = _textProvider.GetText("", "", "Campaign.Download")
                };

                // A link that is not an absolute URI is left unset on the holder.
                if (Uri.IsWellFormedUriString(campaign.Link, UriKind.Absolute))
                {
                    campaignHolder.Link = campaign.Link;
                }

                // A link of exactly "-" hides the download button. This check is independent of
                // the URI test above, so a "-" link also leaves Link unset.
                if (campaign.Link == "-")
                {
                    campaignHolder.DownloadButtonVisibility = false;
                }

                // These two titles are matched exactly and override the button and title texts set
                // above with localized ones. "Update App" also hides the close button, so the only
                // way out is the update button.
                if (campaign.Title == "Update App")
                {
                    campaignHolder.CloseButtonVisibility = false;
                    campaignHolder.DownloadButtonText = _textProvider.GetText("", "", "Campaign.UpdateNow");
                    campaignHolder.DownloadButtonVisibility = true;
                    campaignHolder.Title = _textProvider.GetText("", "", "Campaign.UpdateApp");
                }
                else if (campaign.Title == "New Update")
                {
                    campaignHolder.DownloadButtonText = _textProvider.GetText("", "", "Campaign.Update");
                    campaignHolder.DownloadButtonVisibility = true;
                    campaignHolder.Title = _textProvider.GetText("", "", "Campaign.NewUpdate");
                }

                return campaignHolder;
            }

            return null;
        }

        public void AcknowledgeCampaign(int campaignId)
        {
            var campaignList = GetStoredCampaignIds().ToList();

            // Skipping a duplicate keeps each id stored once and avoids a write when nothing
            // changes.
            if (!campaignList.Contains(campaignId))
            {
                campaignList.Add(campaignId);
                SaveCampaigns(campaignList);
            }
        }

        public void RejectCampaign(int campaignId)
        {
            var campaignList = GetStoredCampaignIds().ToList();

            if (campaignList.Contains(campaignId))
            {
                campaignList.Remove(campaignId);
                SaveCampaigns(campaignList);
            }
        }

        private IEnumerable<int> GetStoredCampaignIds()
        {
            // A missing key gives null and therefore an empty list. A stored string that fails to
            // parse is not caught here.
            var jsonString = Preferences.Get("CampaignList", null);

            return jsonString != null ? JsonConvert.DeserializeObject<List<int>>(jsonString) : new List<int>();
        }

        private void SaveCampaigns(IEnumerable<int> campaignIds)
        {
            Preferences.Set("CampaignList", JsonConvert.SerializeObject(campaignIds));
        }
    }
}
