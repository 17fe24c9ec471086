/*
 * Refit client for the Android app that maps GetCampaigns to a GET on its campaigns route; file
 * listing is inherited from IRestClient.
 */
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Utility;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IDroidRestClient:IRestClient
    {
        [Get("/apps/com.mb.playerpotentials22/android/campaigns")]
        Task<List<Campaign>> GetCampaigns();
    }
}
