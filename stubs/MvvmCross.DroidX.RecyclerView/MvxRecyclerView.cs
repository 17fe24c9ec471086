// Stand-in for MvvmCross.DroidX.RecyclerView's MvxRecyclerView: a RecyclerView (with a vertical
// linear layout manager) showing the items of ItemsSource, each in the item template given by the
// MvxItemTemplate layout attribute and bound to the item (or as its text when there is none). It
// follows the collection's changes.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using AndroidRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.DroidX.RecyclerView
{
    public class MvxRecyclerView : AndroidRecyclerView
    {
        private IEnumerable _itemsSource;

        public MvxRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            ItemTemplateId = attrs?.GetAttributeResourceValue(null, "MvxItemTemplate", 0) ?? 0;
            SetLayoutManager(new LinearLayoutManager(context));
        }

        public int ItemTemplateId { get; set; }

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

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => GetAdapter()?.NotifyDataSetChanged();

        private sealed class ItemsAdapter : Adapter
        {
            private readonly MvxRecyclerView _owner;

            public ItemsAdapter(MvxRecyclerView owner)
            {
                _owner = owner;
            }

            public override int ItemCount => _owner.ItemsSource?.Cast<object>().Count() ?? 0;

            public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var bindingContext = new MvxAndroidBindingContext(() => parent.Context);
                var view = _owner.ItemTemplateId != 0
                    ? bindingContext.BindingInflate(_owner.ItemTemplateId, parent, false)
                    : new TextView(parent.Context);
                return new ItemViewHolder(view, bindingContext);
            }

            public override void OnBindViewHolder(ViewHolder holder, int position)
            {
                var item = _owner.ItemsSource.Cast<object>().ElementAt(position);
                ((ItemViewHolder)holder).BindingContext.DataContext = item;
                if (_owner.ItemTemplateId == 0)
                {
                    ((TextView)holder.ItemView).Text = item?.ToString();
                }
            }
        }

        private sealed class ItemViewHolder : ViewHolder
        {
            public ItemViewHolder(View itemView, MvxAndroidBindingContext bindingContext) : base(itemView)
            {
                BindingContext = bindingContext;
            }

            public MvxAndroidBindingContext BindingContext { get; }
        }
    }
}
