/*
 * Contract for fetching a campaign asynchronously and for recording, by campaign id, whether the
 * user acknowledged or rejected it.
 */
using PlayerPotentials.Core.Models;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Contracts
{
    public interface ICampaignService
    {
        public Task<CampaignHolder> GetCampaign();
        
        public void AcknowledgeCampaign(int campaignId);
        public void RejectCampaign(int campaignId);
    }
}
