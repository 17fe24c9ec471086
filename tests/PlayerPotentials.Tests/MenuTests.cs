using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Google.Android.Material.Navigation;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Core.ViewModels.Menu;
using PlayerPotentials.Droid;
using PlayerPotentials.Server;
using Plugin.InAppBilling;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class MenuTests : TestApp
    {
        [Fact]
        public async Task MenuOpensTheDatabaseScreenSettingsAndPlayerListsAndShowsTheStorePrice()
        {
            var billing = (InAppBillingImplementation)CrossInAppBilling.Current;
            billing.AddProduct(new InAppBillingProduct { ProductId = "pro_mode", LocalizedPrice = "€2.99" }, ItemType.Subscription);
            // Port 0 gives the server a free port, so the real address is read from Urls only
            // after StartAsync.
            await using var server = WebApi.Create(Directory.CreateDirectory(Path.Combine(Home, "server")).FullName, "http://127.0.0.1:0");
            try
            {
                await server.StartAsync();
                // Set before StartApp, so the started app uses this server's address.
                Environment.SetEnvironmentVariable("PLAYERPOTENTIALS_WEB_API", server.Urls.First() + "/api");
                StartApp();
                var menu = Shown<MenuViewModel>();
                // A product was added but no purchase, so pro mode and remove-ads stay off while
                // the price comes from the product.
                Assert.Equal(("€2.99", false, false), (menu.ProModePrice, menu.IsProModeActive, menu.IsRemoveAdsActive));

                await menu.ShowDatabaseCommand.ExecuteAsync();
                Assert.IsType<DatabaseViewModel>(Top);
                await menu.ShowSettingsCommand.ExecuteAsync();
                Assert.IsType<SettingsFragmentViewModel>(Top);

                // The drawer's item, as the user taps it: the drawer closes, then the list opens.
                Activity.FindViewById<NavigationView>(Resource.Id.navigation).Menu.PerformIdentifierAction(Resource.Id.nav_wonderkids, MenuPerformFlags.None);
                // The list opens only after the drawer closes, so this polls up to 100 times at 50
                // ms, about five seconds, before the type check fails.
                for (var i = 0; i < 100 && !(Top is PlayerListViewModel); i++)
                {
                    await Task.Delay(50);
                }

                Assert.StartsWith("Wonderkids (", Assert.IsType<PlayerListViewModel>(Top).Title);
            }
            finally
            {
                billing.Clear();
            }
        }
    }
}
