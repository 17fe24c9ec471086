/*
 * Keeps favorite player ids in memory and mirrors them to Preferences as a JSON list. The
 * constructor loads the stored list, and IsFavorite checks it. SwitchStatusAndGetResult toggles
 * one player, saves the whole list and tracks only additions.
 */
using MvvmCross;
using Newtonsoft.Json;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class FavoritesManagerService : IFavoritesManagerService
    {
        private readonly IAppCenterService _appCenterService;
        private IFavoritesManagerService _favoritesManagerServiceImplementation;

        public List<int> PlayerIds { get; } = new List<int>();

        public FavoritesManagerService(IAppCenterService appCenterService)
        {
            _appCenterService = appCenterService;

            var json = Preferences.Get("FavoritesManagerService", null);
            if (!string.IsNullOrWhiteSpace(json))
            {
                // Replaces the empty default list. The property is get-only, so only the
                // constructor can do this.
                PlayerIds = JsonConvert.DeserializeObject<List<int>>(json);
            }
        }

        public bool IsFavorite(int playerId)
        {
            return PlayerIds.Any(p => p == playerId);
        }

        public bool SwitchStatusAndGetResult(Player player)
        {
            var response = false;

            // Returns the new state: false after a removal, true after an addition. RemoveAll also
            // clears any duplicates of the id.
            if (PlayerIds.Exists(id => id.Equals(player.Id)))
            {
                PlayerIds.RemoveAll(x => x.Equals(player.Id));
                response = false;
            }
            else
            {
                PlayerIds.Add(player.Id);
                _appCenterService.TrackAddToFavorites(player);
                response = true;
            }

            // Saved on both paths, so Preferences matches the list after every toggle.
            SavePlayerIds();
            return response;
        }

        private void SavePlayerIds()
        {
            Preferences.Set("FavoritesManagerService", JsonConvert.SerializeObject(PlayerIds));
        }

    }
}
