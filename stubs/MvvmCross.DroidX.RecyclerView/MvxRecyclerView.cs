// Stand-in for MvvmCross.DroidX.RecyclerView's MvxRecyclerView: a RecyclerView showing the items of
// ItemsSource, each as its text (nothing gives it an item template), and following the collection's
// changes.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.DroidX.RecyclerView
{
    public class MvxRecyclerView : AndroidRecyclerView
    {
        private IEnumerable _itemsSource;

        public MvxRecyclerView(Context context) : base(context)
        {
        }

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (_itemsSource is INotifyCollectionChanged oldItems)
                {
                    oldItems.CollectionChanged -= OnItemsChanged;
                }

                _itemsSource = value;
                if (value is INotifyCollectionChanged newItems)
                {
                    newItems.CollectionChanged += OnItemsChanged;
                }

                SetAdapter(new ItemsAdapter(this));
            }
        }

        /// <summary>
        /// Any change redraws every row, while MvvmCross's adapter notifies just the changed range
        /// except on a reset.
        /// </summary>
        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => GetAdapter()?.NotifyDataSetChanged();

        private sealed class ItemsAdapter : Adapter
        {
            private readonly MvxRecyclerView _owner;

            public ItemsAdapter(MvxRecyclerView owner)
            {
                _owner = owner;
            }

            public override int ItemCount => _owner.ItemsSource?.Cast<object>().Count() ?? 0;

            public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => new ItemViewHolder(new TextView(parent.Context));

            /// <summary>
            /// Items show as their ToString text here; MvvmCross inflates the ItemTemplateId layout
            /// for each item and binds it to the item.
            /// </summary>
            public override void OnBindViewHolder(ViewHolder holder, int position) =>
                ((TextView)holder.ItemView).Text = _owner.ItemsSource.Cast<object>().ElementAt(position)?.ToString();
        }

        private sealed class ItemViewHolder : ViewHolder
        {
            public ItemViewHolder(View itemView) : base(itemView)
            {
            }
        }
    }
}
