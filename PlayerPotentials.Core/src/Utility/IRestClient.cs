/*
 * Base Refit contract. GetFiles is a GET on the Android files route, while GetCampaigns carries no
 * route attribute and is redeclared with its own route in each platform client.
 */
using PlayerPotentials.Core.Models;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Utility
{
    public interface IRestClient
    {
        [Get("/apps/com.mb.playerpotentials22/android/files")]
        Task<List<ObtelinFile>> GetFiles();

        Task<List<Campaign>> GetCampaigns();
    }
}
