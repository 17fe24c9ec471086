/*
 * Sends usage events and handled errors to App Center. Each Track method builds a small string
 * dictionary, usually holding a JSON object serialized with Newtonsoft, and passes it with an
 * event name to Analytics.TrackEvent. TrackError goes to Crashes instead, with optional
 * attachments. The class holds no state, so its methods may be called in any order.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Plugin.InAppBilling;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class AppCenterService : IAppCenterService
    {
        /// <summary>
        /// Reads Id and FullName from the player, so a null player throws before any event is sent.
        /// </summary>
        public void TrackPlayerSelection(Player player)
        {
            var properties = new Dictionary<string, string>
            {
                { "Player",  JsonConvert.SerializeObject(new { PlayerId = player.Id, PlayerFullName = player.FullName }) }

            };
            Analytics.TrackEvent("Player Selected", properties);
        }
        public void TrackNavigation(string screenName)
        {
            var properties = new Dictionary<string, string>
            {
                { "ScreenName", JsonConvert.SerializeObject(new { ScreenName = screenName }) }

            };
            Analytics.TrackEvent("Navigation happened", properties);
        }
        /// <summary>
        /// Serializes the whole Query object, so every public property it has ends up in the event
        /// value.
        /// </summary>
        public void TrackSearch(Query query)
        {
            var properties = new Dictionary<string, string>
            {
                { "Query", JsonConvert.SerializeObject(query) }

            };
            Analytics.TrackEvent("Search", properties);
        }

        public void TrackQuickSearch(string query)
        {
            var properties = new Dictionary<string, string>
            {
                { "Query", JsonConvert.SerializeObject(new { Query = query }) }

            };
            Analytics.TrackEvent("Quick Search", properties);
        }

        public void TrackAddToFavorites(Player player)
        {
            var properties = new Dictionary<string, string>
            {
              { "Player", JsonConvert.SerializeObject(new { PlayerId = player.Id, PlayerFullName = player.FullName }) }
            };
            Analytics.TrackEvent("Player Added to Favorites", properties);
        }

        public void TrackDbUsed(string dbName)
        {
            var properties = new Dictionary<string, string>
            {
              { "DbFileName", JsonConvert.SerializeObject(new { DbFileName = dbName }) }

            };
            Analytics.TrackEvent("Db Used", properties);
        }
        public void TrackDbSetAsActive(string dbName)
        {
            var properties = new Dictionary<string, string>
            {
             { "DbFileName", JsonConvert.SerializeObject(new { DbFileName = dbName }) }

            };
            Analytics.TrackEvent("Db Set As Active", properties);
        }
        public void TrackDbDownload(string dbName)
        {
            var properties = new Dictionary<string, string>
            {
             { "DbFileName", JsonConvert.SerializeObject(new { DbFileName = dbName }) }

            };
            Analytics.TrackEvent("Db Downloaded", properties);
        }
        public void TrackDbFileCorruption(string dbName)
        {
            var properties = new Dictionary<string, string>
            {
             { "DbFileName", JsonConvert.SerializeObject(new { DbFileName = dbName }) }

            };
            Analytics.TrackEvent("Db File Corruption", properties);
        }

        public void TrackDbTableIntegrityFailure(string dbName, string commandText)
        {
            var properties = new Dictionary<string, string>
            {
             { "DbFileName", JsonConvert.SerializeObject(new { DbFileName = dbName, CommandText = commandText }) }

            };
            Analytics.TrackEvent("Db Table Integrity Failure", properties);
        }

        /// <summary>
        /// Sends the device's manufacturer, model and name, read through Xamarin.Essentials
        /// DeviceInfo, under the event name and key written here.
        /// </summary>
        public void TrackGooglePlayService()
        {
            var properties = new Dictionary<string, string>
            {
             { "DbFileName", JsonConvert.SerializeObject(new
             {
                 Manufacturer = DeviceInfo.Manufacturer,
                 Model = DeviceInfo.Model,
                 Name = DeviceInfo.Name
             }) }

            };
            Analytics.TrackEvent("Db Used", properties);
        }
        /// <summary>
        /// objName is both the event name and the property key. obj is serialized first, and that
        /// JSON string becomes the Object field of the outer object, so it appears escaped inside
        /// the outer JSON next to the device details.
        /// </summary>
        public void TrackObject(string objName, object obj)
        {
            var properties = new Dictionary<string, string>
            {
              { objName, JsonConvert.SerializeObject(new
             {
                 Manufacturer = DeviceInfo.Manufacturer,
                 Model = DeviceInfo.Model,
                 Name = DeviceInfo.Name,
                 Object = JsonConvert.SerializeObject(obj)
             }) }
            };
            Analytics.TrackEvent(objName, properties);
        }

        /// <summary>
        /// The whole purchase record is serialized, and the caller supplies the event name, so each
        /// caller labels its own purchase event.
        /// </summary>
        public void TrackPurchase(InAppBillingPurchase purchase, string eventName)
        {
            var properties = new Dictionary<string, string>
            {
                { "InAppBillingPurchase", JsonConvert.SerializeObject(purchase) }

            };
            Analytics.TrackEvent(eventName, properties);
        }

        public void TrackAppBackgroundToForeGround(string screenName)
        {
            var properties = new Dictionary<string, string>
            {
                { "ScreenName", JsonConvert.SerializeObject(new { ScreenName = screenName }) }

            };
            Analytics.TrackEvent("App went to BackGround", properties);
        }

        public void TrackAppForegroundToBackground(string screenName)
        {
            var properties = new Dictionary<string, string>
            {
                { "ScreenName", JsonConvert.SerializeObject(new { ScreenName = screenName }) }

            };
            Analytics.TrackEvent("App came to Foreground", properties);
        }

        /// <summary>
        /// Passes only the exception and any attachments, with no properties. ConfigurationService
        /// uses an attachment here to send the raw config text.
        /// </summary>
        public void TrackError(Exception exception, ErrorAttachmentLog[] attachments = null)
        {
            Crashes.TrackError(exception, null, attachments);
        }

        public void TrackRater(string dialogTitle, bool result)
        {
            var properties = new Dictionary<string, string>
            {
                { "Dialog", JsonConvert.SerializeObject(new { Dialog = dialogTitle, Result = result }) }

            };
            Analytics.TrackEvent("Rater Dialog", properties);
        }

        /// <summary>
        /// A null error gives a null value under the key, because the null-conditional operator
        /// skips ToString.
        /// </summary>
        public void TrackDbFileRestError(object error)
        {
            var properties = new Dictionary<string, string>
            {
                { "DbFileRestRequestError", error?.ToString() }
            };
            Analytics.TrackEvent("Db files GET request failed", properties);
        }

        /// <summary>
        /// adType is sent as its enum member name, not as a number.
        /// </summary>
        public void TrackAdFailure(AdType adType, object error)
        {
            var properties = new Dictionary<string, string>
            {
                { "AdType", adType.ToString() },
                { "Error", error?.ToString() }
            };

            Analytics.TrackEvent("Ad failed to load", properties);
        }

        /// <summary>
        /// The consent result string is sent as given, without JSON wrapping.
        /// </summary>
        public void TrackiOSAdConsent(string consentResult)
        {
            var properties = new Dictionary<string, string>
            {
                { "IOS145ConsentResult", consentResult }
            };
            Analytics.TrackEvent("IOS Ad Consent resulted", properties);
        }
    }
}
