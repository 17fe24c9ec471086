/*
 * Refit client for the iOS app that maps GetCampaigns to a GET on the iOS campaigns route; file
 * listing is inherited from IRestClient.
 */
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Utility;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface ITouchRestClient:IRestClient
    {
        [Get("/apps/com.telvabex.playerpotentials22/ios/campaigns")]
        Task<List<Campaign>> GetCampaigns();
    }
}
