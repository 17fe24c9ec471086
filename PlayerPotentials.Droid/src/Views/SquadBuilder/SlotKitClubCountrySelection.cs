/*
 * Shows a searchable list whose rows each hold their own inner list, laid out as centered,
 * wrapping rows. Every change to the search text is copied to the view model's search string. The
 * view model can jump the outer list to a position through a callback assigned on creation. The
 * search handler attached on creation is detached on destruction.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;

using PlayerPotentials.Core.ViewModels.Dialogs;
using PlayerPotentials.Droid.Views._Base;

using MvvmCross.DroidX.RecyclerView;
using Android.Views;
using Android.Flexbox;

namespace PlayerPotentials.Droid.Views.SquadBuilder
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class SlotKitClubCountrySelection : BaseActivity<SlotKitClubCountrySelectionViewModel>
    {
        private SearchView _searchView;

        protected override int ActivityLayoutId => Resource.Layout.activity_slotkitclubcountryselectionview;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            MvxRecyclerView recyclerView = FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);

            if (recyclerView != null)
            {
                // Swapping in the custom adapter, bound to this activity's binding context, is
                // what gives each row's inner list its flexbox layout.
                recyclerView.Adapter = new CustomMvxRecyclerAdapter(BindingContext);
                ViewModel.ScrollToCurrentPosition = (i) => { recyclerView.ScrollToPosition(i); };
            }

            _searchView = FindViewById<SearchView>(Resource.Id.searchView);

            if (_searchView != null)
            {
                _searchView.QueryTextChange += QueryTextChange;
            }
        }

        private void QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e) =>
            ViewModel.SearchString = e.NewText;

        protected override void OnDestroy()
        {
            base.OnDestroy();

            _searchView.QueryTextChange -= QueryTextChange;
        }

        public class CustomMvxRecyclerAdapter : MvxRecyclerAdapter
        {
            public CustomMvxRecyclerAdapter(IMvxAndroidBindingContext context) : base(context) { }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var holder = base.OnCreateViewHolder(parent, viewType);

                // Each new row is searched for an inner list with the same id, and rows without
                // one are returned unchanged.
                MvxRecyclerView flexboxRecyclerView = holder.ItemView.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);

                if (flexboxRecyclerView != null)
                {
                    FlexboxLayoutManager manager = new FlexboxLayoutManager(flexboxRecyclerView.Context);

                    // Items run left to right and wrap onto a new line when a line is full. Each
                    // line is centered along the row, and items are centered across the line.
                    manager.JustifyContent = JustifyContent.Center;
                    manager.AlignItems = AlignItems.Center;
                    manager.FlexDirection = FlexDirection.Row;
                    manager.FlexWrap = FlexWrap.Wrap;

                    flexboxRecyclerView.SetLayoutManager(manager);
                }

                return holder;
            }
        }
    }
}
