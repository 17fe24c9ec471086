/*
 * Lists the store items the app can sell. The readonly field fixes only the list reference; the
 * list itself can still change.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Models;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Constants
{
    public static class StoreConstants
    {
        public static readonly List<PurchaseItem> PurchaseItems = new List<PurchaseItem>
        {
            new PurchaseItem(DevicePlatform.Android, PurchaseItemType.ProMode, "pro_mode")
        };
    }
}
