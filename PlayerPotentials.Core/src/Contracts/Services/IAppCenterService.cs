/*
 * Analytics and crash-reporting contract built on App Center Crashes types and in-app billing
 * purchases. It records user actions such as selections, navigation, searches and favorites. It
 * also records database lifecycle events, including table integrity failures with the failing
 * command text. Purchases are recorded under an event name, and app state transitions are recorded
 * with the current screen name. Rater outcomes, REST and ad failures, and iOS ad consent are
 * recorded as well.
 */
using Microsoft.AppCenter.Crashes;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using Plugin.InAppBilling;
using System;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IAppCenterService
    {
        void TrackPlayerSelection(Player player);
        void TrackNavigation(string screenName);
        void TrackSearch(Query query);
        void TrackQuickSearch(string query);
        void TrackAddToFavorites(Player player);
        void TrackDbUsed(string dbName);
        void TrackDbSetAsActive(string dbName);
        void TrackDbDownload(string dbName);
        void TrackDbFileCorruption(string dbName);
        void TrackDbTableIntegrityFailure(string dbName, string commandText);
        void TrackGooglePlayService();
        void TrackObject(string objName, object obj);
        void TrackPurchase(InAppBillingPurchase purchase, string eventName);
        void TrackAppBackgroundToForeGround(string screenName);
        void TrackAppForegroundToBackground(string screenName);
        /// <summary>
        /// Attachments default to null, so callers can report an exception on its own.
        /// </summary>
        void TrackError(Exception exception, ErrorAttachmentLog[] attachments = null);
        void TrackRater(string dialogTitle, bool result);
        void TrackDbFileRestError(object error);
        void TrackAdFailure(AdType adType, object error);
        void TrackiOSAdConsent(string consentResult);
    }
}
