/*
 * Drives the app's view models against the bundled database the way a user would: start the app,
 * run commands, and check the lists, titles and labels that result. The helpers share one path: a
 * command runs, WaitForTop waits for the view model it opens, and Search closes each list so the
 * next step starts on the main screen. Settings such as units, currency and the result cap are
 * changed through the same ISettingsService the app resolves, and take effect on the next search
 * or read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MvvmCross;
using MvvmCross.Navigation;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Core.ViewModels.Main;
using PlayerPotentials.Core.ViewModels.Menu;
using Xunit;

namespace PlayerPotentials.Tests
{
    /// <summary>
    /// The search jobs on the bundled database (PlayerPotentials.Droid/Assets/players_v1.sql).
    /// </summary>
    public class SearchTests : TestApp
    {
        /// <summary>
        /// The cast throws if StartApp leaves some other view model on top, failing the test at
        /// once.
        /// </summary>
        private MainViewModel StartOnMainScreen()
        {
            StartApp();
            return (MainViewModel)Top;
        }

        /// <summary>
        /// Searches, reads the list that opens, and goes back to the main screen.
        /// </summary>
        private static PlayerListViewModel Search(MainViewModel main)
        {
            main.SearchCommand.Execute(null);
            var list = WaitForTop<PlayerListViewModel>();
            // Closing and waiting puts the main screen back on top before the next step, while the
            // closed list keeps its Items for the assertions.
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(list).Wait();
            return list;
        }

        private static List<string> Names(PlayerListViewModel list) => list.Items.Select(p => p.Name).ToList();

        private static T OpenCriteria<T>(MainViewModel main, CriteriaType criteria) where T : class
        {
            main.ActionClickCommand.Execute(criteria);
            return WaitForTop<T>();
        }

        /// <summary>
        /// Limits are the outer bounds and Range is the selection inside them; SetRange(x, 1, 99,
        /// 85, 99) selects 85 through 99 out of 1 through 99.
        /// </summary>
        private static void SetRange<T>(RangeQuery<T> rangeQuery, T limitMin, T limitMax, T min, T max) where T : IComparable
        {
            rangeQuery.RangeLimits = new Range<T>(limitMin, limitMax);
            rangeQuery.Range = new Range<T>(min, max);
        }

        [Fact]
        public void TheMainSearchListsTheMatchingPlayersInOrderCappedByTheSettings()
        {
            var main = StartOnMainScreen();
            // Minimum 84 alone matches five players, so the title counts them all.
            main.Query.OverallRange.Minimum = 84;
            var list = Search(main);
            Assert.Equal(new[] { "L. Brennan", "Ł. Wójcik", "M. Sánchez", "M. Bellini", "J. Ødegård" }, Names(list));
            Assert.Equal("5 Players Found", list.Title);

            // The changed setting is picked up by the next search: the result is the first two of
            // the same five, and the title wording changes to reflect the cap.
            Mvx.IoCProvider.Resolve<ISettingsService>().Settings.MaxSearchResults = 2;
            list = Search(main);
            Assert.Equal(new[] { "L. Brennan", "Ł. Wójcik" }, Names(list));
            Assert.Equal("First 2 Players", list.Title);
        }

        [Fact]
        public void ARangeOutsideOneToNinetyNineIsRefused()
        {
            var main = StartOnMainScreen();
            // 100 lies outside the accepted 1 to 99 range, so the command must neither open a list
            // nor stay in the searching state.
            main.Query.AgeRange.Maximum = 100;
            main.SearchCommand.Execute(null);

            Assert.Same(main, Top);
            Assert.False(main.IsSearching);
        }

        [Fact]
        public void TheCriteriaScreensNarrowTheSearchAndTheLabelsFollow()
        {
            var main = StartOnMainScreen();

            var positions = OpenCriteria<PositionCriteriaViewModel>(main, CriteriaType.Position);
            // Selecting only Gk gives four players, and the label counts one selection.
            positions.PositionMap.Gk = true;
            positions.ApplyCommand.Execute(null);
            Assert.Equal("1 selected", main.PositionText);
            Assert.Equal(new[] { "Ł. Wójcik", "D. Alves", "M. Kjær", "F. Schäfer" }, Names(Search(main)));

            var nationalities = OpenCriteria<GenericCriteriaViewModel>(main, CriteriaType.Nationality);
            // The text filter must leave exactly one nationality, which Single checks, before it
            // is clicked and applied on top of the position filter.
            nationalities.SearchString = "germ";
            nationalities.ItemClickCommand.Execute(nationalities.FilteredItems.Single());
            nationalities.ApplyCommand.Execute(null);
            Assert.Equal("1 selected", main.NationalityText);
            Assert.Equal(new[] { "F. Schäfer" }, Names(Search(main)));

            // RealFace cycles on each click: the first state leaves no match, the second shows No
            // and brings the single player back, and a third click further down clears it.
            main.ActionClickCommand.Execute(CriteriaType.RealFace);
            Assert.Empty(Search(main).Items);
            main.ActionClickCommand.Execute(CriteriaType.RealFace);
            Assert.Equal("No", main.RealFaceText);
            Assert.Equal(new[] { "F. Schäfer" }, Names(Search(main)));

            nationalities = OpenCriteria<GenericCriteriaViewModel>(main, CriteriaType.Nationality);
            // Clearing and applying removes the nationality filter, so Foot Right and the Gk
            // position together leave two players.
            nationalities.ClearCommand.Execute(null);
            nationalities.ApplyCommand.Execute(null);
            main.ActionClickCommand.Execute(CriteriaType.Foot);
            Assert.Equal("Right", main.FootText);
            Assert.Equal(new[] { "M. Kjær", "F. Schäfer" }, Names(Search(main)));

            positions = OpenCriteria<PositionCriteriaViewModel>(main, CriteriaType.Position);
            positions.ClearCommand.Execute(null);
            positions.ApplyCommand.Execute(null);
            // Two more Foot clicks cycle it back to empty, so Foot also has three states.
            main.ActionClickCommand.Execute(CriteriaType.Foot);
            main.ActionClickCommand.Execute(CriteriaType.Foot);
            main.ActionClickCommand.Execute(CriteriaType.RealFace);
            Assert.Equal("", main.PositionText + main.FootText + main.RealFaceText);

            // Each row adds a criterion on top of the previous ones, so the lists only shrink:
            // league and club give the same four players, the contract year keeps two, and the
            // trait keeps one.
            foreach (var (criteria, item, expected) in new[]
                     {
                         (CriteriaType.League, "Süper Lig", new[] { "E. Yıldız", "T. Kowalczyk", "K. Aktürk", "A. Çelik" }),
                         (CriteriaType.Club, "Galata Spor", new[] { "E. Yıldız", "T. Kowalczyk", "K. Aktürk", "A. Çelik" }),
                         (CriteriaType.Contract, "2026", new[] { "E. Yıldız", "A. Çelik" }),
                         (CriteriaType.Trait, "Flair", new[] { "E. Yıldız" })
                     })
            {
                var screen = OpenCriteria<GenericCriteriaViewModel>(main, criteria);
                screen.ItemClickCommand.Execute(screen.Items.Single(i => i.ItemName == item));
                screen.ApplyCommand.Execute(null);
                Assert.Equal(expected, Names(Search(main)));
            }
        }

        [Fact]
        public void OnAFreshStartTheFirstCriteriaApplyIsKept()
        {
            var main = StartOnMainScreen();
            var nationalities = OpenCriteria<GenericCriteriaViewModel>(main, CriteriaType.Nationality);
            // Here the first Apply after startup is checked on its own: one nationality gives the
            // label and three players.
            nationalities.ItemClickCommand.Execute(nationalities.Items.Single(i => i.ItemName == "Germany"));
            nationalities.ApplyCommand.Execute(null);

            Assert.Equal("1 selected", main.NationalityText);
            Assert.Equal(new[] { "T. Müller-Brandt", "N. Fischer", "F. Schäfer" }, Names(Search(main)));
        }

        [Fact]
        public void TheRangeScreensNarrowTheSearchInEachUnitAndCurrency()
        {
            var main = StartOnMainScreen();
            var settings = Mvx.IoCProvider.Resolve<ISettingsService>().Settings;

            var skills = OpenCriteria<MainSkillsViewModel>(main, CriteriaType.MainSkills);
            // Finishing 85 to 99 and Pac 80 to 99 count as two selected skills.
            SetRange<IComparable>(skills.MainSkills.Finishing, 1, 99, 85, 99);
            SetRange<IComparable>(skills.MainSkills.Pac, 1, 99, 80, 99);
            skills.ApplyCommand.Execute(null);
            Assert.Equal("2 selected", main.MainSkillsText);
            var strikers = Names(Search(main));
            Assert.Equal(new[] { "L. Brennan", "M. Sánchez", "J. Ødegård", "T. Müller-Brandt", "V. Nilsen", "L. Romano", "E. Yıldız" }, strikers);
            skills = OpenCriteria<MainSkillsViewModel>(main, CriteriaType.MainSkills);
            // Closing without Apply must leave the applied ranges in force, so the same seven
            // players come back.
            skills.MainSkills.Finishing.Range.Minimum = 1;
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(skills).Wait();
            Assert.Equal(strikers, Names(Search(main)));
            skills = OpenCriteria<MainSkillsViewModel>(main, CriteriaType.MainSkills);
            skills.ClearCommand.Execute(null);
            skills.ApplyCommand.Execute(null);

            var attributes = OpenCriteria<AttributesViewModel>(main, CriteriaType.Attributes);
            // Metric height 190 to 210 cm with weight up to 170 lbs gives six players.
            SetRange<IComparable>(attributes.Attributes.HeightCm, 150, 210, 190, 210);
            SetRange<IComparable>(attributes.Attributes.WeightLbs, 100, 250, 100, 170);
            attributes.ApplyCommand.Execute(null);
            Assert.Equal(new[] { "Ł. Wójcik", "D. Alves", "V. Nilsen", "M. Kjær", "L. Moreau", "F. Schäfer" }, Names(Search(main)));

            settings.MeasurementType = MeasurementType.Imperial;
            attributes = OpenCriteria<AttributesViewModel>(main, CriteriaType.Attributes);
            // With Imperial units the height range is given as feet-and-inches text on HeightInch;
            // 6'0" to 6'1" with weight up to 165 lbs gives two players.
            SetRange<IComparable>(attributes.Attributes.HeightInch, "4'11\"", "7'0\"", "6'0\"", "6'1\"");
            SetRange<IComparable>(attributes.Attributes.WeightLbs, 100, 250, 100, 165);
            attributes.ApplyCommand.Execute(null);
            Assert.Equal(new[] { "T. Müller-Brandt", "D. de Vries" }, Names(Search(main)));
            attributes = OpenCriteria<AttributesViewModel>(main, CriteriaType.Attributes);
            attributes.ClearCommand.Execute(null);
            attributes.ApplyCommand.Execute(null);

            // Each minimum is entered in the currency set just before it: 80000000 euros and
            // 94000000 dollars both keep three players, while 70000000 pounds keeps the first two
            // of the same three.
            foreach (var (currency, minimum, count) in new[] { (CurrencyType.Euro, 80000000, 3), (CurrencyType.Dollar, 94000000, 3), (CurrencyType.Pound, 70000000, 2) })
            {
                settings.CurrencyType = currency;
                var values = OpenCriteria<MarketValuesViewModel>(main, CriteriaType.MarketValues);
                SetRange<IComparable>(values.MarketValues.Value, 0, 200000000, minimum, 200000000);
                values.ApplyCommand.Execute(null);
                Assert.Equal("1 selected", main.MarketValuesText);
                Assert.Equal(new[] { "L. Brennan", "M. Sánchez", "J. Ødegård" }.Take(count), Names(Search(main)));
            }
            var unapplied = OpenCriteria<MarketValuesViewModel>(main, CriteriaType.MarketValues);
            // Lowering Minimum to 0 and closing without Apply keeps the pound filter from the last
            // loop pass, so two players remain.
            unapplied.MarketValues.Value.Range.Minimum = 0;
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(unapplied).Wait();
            Assert.Equal(new[] { "L. Brennan", "M. Sánchez" }, Names(Search(main)));
        }

        [Fact]
        public void TheNameSearchFindsPlayersWhateverTheirAccents()
        {
            var main = StartOnMainScreen();

            main.SearchBoxTextChangedCommand.Execute("ødeg");
            Assert.Equal("J. Ødegård", WaitFor(() => main.FilteredPlayers.FirstOrDefault())?.Name);
            main.SearchBoxTextChangedCommand.Execute("Wójc");
            // The predicate skips the previous result, so WaitFor waits for the new lookup rather
            // than returning a stale list.
            Assert.Equal("Ł. Wójcik", WaitFor(() => main.FilteredPlayers.FirstOrDefault(p => p.Name != "J. Ødegård"))?.Name);
            main.SearchBoxTextChangedCommand.Execute("Wó");
            Assert.Empty(main.FilteredPlayers);

            // A lookup still running when the text is shortened does not fill the list afterwards.
            main.SearchBoxTextChangedCommand.Execute("ødeg");
            main.SearchBoxTextChangedCommand.Execute("ød");
            // The pause leaves time for the longer lookup to finish, so a late fill would be seen.
            Thread.Sleep(1000);
            Assert.Empty(main.FilteredPlayers);
        }

        [Fact]
        public void TheMenuListsShowTheirPlayersInTheirOrderAndSort()
        {
            StartApp();
            // The menu is found among the shown view models, since the main screen is on top after
            // start.
            var menu = (MenuViewModel)Presenter.Shown.Single(v => v is MenuViewModel);

            // Each menu entry opens a new list on top without closing the previous one, and the
            // names come back in that list's order.
            List<string> Open(QueryType type)
            {
                menu.MenuQueryActionClickCommand.Execute(type);
                return WaitForTop<PlayerListViewModel>().Items.Select(p => p.Name).ToList();
            }

            Assert.Equal(new[] { "E. Yıldız", "L. Romano", "J. Carvalho", "D. de Vries", "J. Lefèvre", "G. Santos", "L. Moreau" }, Open(QueryType.Wonderkids));
            Assert.Equal(new[] { "J. Carvalho", "G. Santos", "L. Moreau", "F. Schäfer", "A. Çelik" }, Open(QueryType.Hiddengems));
            Assert.Equal(new[] { "S. Ríos", "O. Hartley", "G. Santos", "A. Çelik" }, Open(QueryType.Highestgrowths));
            Assert.Equal(new[] { "N. Fischer", "P. Gómez", "M. Kjær", "P. Galli" }, Open(QueryType.FreeAgents));

            var list = (PlayerListViewModel)Top;
            // Calling SetOrderType with the same column twice flips direction: the first call
            // gives the default free agent order exactly reversed, and the second restores it.
            list.SetOrderType(OrderColumnType.Age);
            Assert.Equal(new[] { "P. Galli", "M. Kjær", "P. Gómez", "N. Fischer" }, list.Items.Select(p => p.Name));
            list.SetOrderType(OrderColumnType.Age);
            Assert.Equal(new[] { "N. Fischer", "P. Gómez", "M. Kjær", "P. Galli" }, list.Items.Select(p => p.Name));
        }

        [Fact]
        public void ThePlayersPageShowsHisDetailsAndMarksHimFavourite()
        {
            var main = StartOnMainScreen();
            // The text has no accents yet finds the accented name, and clicking the result opens
            // the details screen.
            main.SearchBoxTextChangedCommand.Execute("Nunez");
            main.ListItemClickCommand.Execute(WaitFor(() => main.FilteredPlayers.FirstOrDefault()));
            var details = WaitForTop<PlayerDetailsViewModel>();

            Assert.Equal("Á. Núñez", details.Title);
            Assert.Equal("LM RM", details.Positions);
            Assert.Equal("Loaned from Real Valdoria - Contract until 2022", details.ContractDetails);
            Assert.Equal("Spain - Apr 2, 1997 - 175 cm - 69 kg", details.PlayerDetails);
            Assert.Equal("€33M", details.Value);
            Assert.Equal(80, details.Ratings.Lm);
            Assert.Equal(details.Player.Id, details.MainSkills.PlayerId);
            Assert.Equal("Early Crosser" + Environment.NewLine + "Finesse Shot", details.TraitDetails);

            var settings = Mvx.IoCProvider.Resolve<ISettingsService>().Settings;
            settings.MeasurementType = MeasurementType.Imperial;
            settings.CurrencyType = CurrencyType.Pound;
            // 175 cm is 68.9 inches, shown as 5'9", and 69 kg is about 152 lbs. GetPlayerDetails
            // is called again to rebuild the text, while Value reflects the new currency on its
            // own read.
            Assert.Equal("Spain - Apr 2, 1997 - 5'9\" - 152 lbs", details.GetPlayerDetails());
            // €33M shown as £28.38M implies a rate of 0.86 pounds per euro.
            Assert.Equal("£28.38M", details.Value);

            // The favorite flag set here must outlast closing the page, since the Favorites menu
            // list then shows only this player.
            details.SwitchFavoriteStatus();
            Assert.True(details.IsFavorite);
            details.Close();
            var menu = (MenuViewModel)Presenter.Shown.Single(v => v is MenuViewModel);
            menu.MenuQueryActionClickCommand.Execute(QueryType.Favorites);
            Assert.Equal(new[] { "Á. Núñez" }, WaitForTop<PlayerListViewModel>().Items.Select(p => p.Name));
        }

        [Fact]
        public void ClearingTheQueryTakesEveryCriterionAway()
        {
            var main = StartOnMainScreen();
            main.ActionClickCommand.Execute(CriteriaType.Foot);
            main.Query.OverallRange.Minimum = 85;
            Search(main);

            // The container is taken as the first shown view model, and its ClearQueryCommand
            // resets the main query.
            var container = (MainContainerViewModel)Presenter.Shown.First();
            container.ClearQueryCommand.Execute(null);

            Assert.Equal("", main.FootText);
            // Overall Minimum returns to 1, the bottom of the accepted range, and the search with
            // no criteria returns 30 players.
            Assert.Equal(1, main.Query.OverallRange.Minimum);
            Assert.Equal(30, Search(main).Items.Count);
        }
    }
}
