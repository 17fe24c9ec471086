// Stand-in for AndroidX's RecyclerView: with an adapter it lays out every item (there is no screen
// height to stop at) as a bound view holder, reusing holders of the same view type; adapter
// notifications rebind or lay out again.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        private readonly List<ViewHolder> _holders = new List<ViewHolder>();
        private readonly Dictionary<int, Stack<ViewHolder>> _pool = new Dictionary<int, Stack<ViewHolder>>();
        private readonly DataObserver _observer;
        private Adapter _adapter;

        public RecyclerView(Context context) : base(context)
        {
            _observer = new DataObserver(this);
        }

        public Adapter GetAdapter() => _adapter;

        public virtual void SetAdapter(Adapter adapter)
        {
            Recycle();
            _pool.Clear();
            if (_adapter != null)
            {
                _adapter.UnregisterAdapterDataObserver(_observer);
                _adapter.OnDetachedFromRecyclerView(this);
            }
            _adapter = adapter;
            if (adapter != null)
            {
                adapter.RegisterAdapterDataObserver(_observer);
                adapter.OnAttachedToRecyclerView(this);
            }
            // Layout runs at once and needs no layout manager. AndroidX only requests a layout
            // here, and it lays out no items while no layout manager is set.
            Relayout();
        }

        // Nothing is drawn here, so decorations are not kept.
        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        public void RemoveItemDecoration(ItemDecoration decor)
        {
        }

        public ViewHolder FindViewHolderForAdapterPosition(int position) => position >= 0 && position < _holders.Count ? _holders[position] : null;

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        // Every item gets a bound holder and its view becomes a child, in adapter order.
        private void Relayout()
        {
            Recycle();
            if (_adapter == null)
            {
                return;
            }
            int count = _adapter.ItemCount;
            for (int position = 0; position < count; position++)
            {
                int type = _adapter.GetItemViewType(position);
                ViewHolder holder = _pool.TryGetValue(type, out var pooled) && pooled.Count > 0 ? pooled.Pop() : _adapter.CreateViewHolder(this, type);
                _holders.Add(holder);
                AddView(holder.ItemView);
                _adapter.BindViewHolder(holder, position);
                _adapter.OnViewAttachedToWindow(holder);
            }
        }

        private void Recycle()
        {
            foreach (ViewHolder holder in _holders)
            {
                _adapter?.OnViewDetachedFromWindow(holder);
                RemoveView(holder.ItemView);
                holder.Position = NoPosition;
                _adapter?.OnViewRecycled(holder);
                if (holder.IsRecyclable)
                {
                    if (!_pool.TryGetValue(holder.ItemViewType, out var pooled))
                    {
                        _pool[holder.ItemViewType] = pooled = new Stack<ViewHolder>();
                    }
                    // Each view type's stack here grows without bound. AndroidX's RecycledViewPool
                    // keeps at most five holders per view type by default and drops the rest.
                    pooled.Push(holder);
                }
            }
            _holders.Clear();
        }

        private void Rebind(int start, int count)
        {
            for (int position = start; position < start + count && position < _holders.Count; position++)
            {
                if (_adapter.GetItemViewType(position) != _holders[position].ItemViewType)
                {
                    Relayout();
                    return;
                }
                _adapter.BindViewHolder(_holders[position], position);
            }
        }

        private sealed class DataObserver : AdapterDataObserver
        {
            private readonly RecyclerView _owner;

            public DataObserver(RecyclerView owner)
            {
                _owner = owner;
            }

            public override void OnChanged() => _owner.Relayout();
            public override void OnItemRangeChanged(int positionStart, int itemCount) => _owner.Rebind(positionStart, itemCount);
        }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            private readonly List<AdapterDataObserver> _observers = new List<AdapterDataObserver>();

            protected Adapter()
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);

            public virtual int GetItemViewType(int position) => 0;

            public ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
            {
                ViewHolder holder = OnCreateViewHolder(parent, viewType);
                holder.ItemViewType = viewType;
                return holder;
            }

            public void BindViewHolder(ViewHolder holder, int position)
            {
                holder.Position = position;
                OnBindViewHolder(holder, position, new List<Java.Lang.Object>());
            }

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder)
            {
            }

            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder)
            {
            }

            public virtual void OnViewRecycled(Java.Lang.Object holder)
            {
            }

            /// <summary>
            /// Registering an observer twice adds it twice, and removing an observer that was never
            /// registered is ignored. AndroidX, through android.database.Observable, throws
            /// IllegalStateException in both cases.
            /// </summary>
            public void RegisterAdapterDataObserver(AdapterDataObserver observer) => _observers.Add(observer);

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => _observers.Remove(observer);

            public void NotifyDataSetChanged() => Notify(o => o.OnChanged());
            public void NotifyItemChanged(int position) => Notify(o => o.OnItemRangeChanged(position, 1));

            private void Notify(Action<AdapterDataObserver> notify)
            {
                foreach (AdapterDataObserver observer in _observers.ToArray())
                {
                    notify(observer);
                }
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$AdapterDataObserver", DoNotGenerateAcw = true)]
        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged()
            {
            }

            public virtual void OnItemRangeChanged(int positionStart, int itemCount)
            {
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            public View ItemView { get; }
            public int ItemViewType { get; internal set; }
            public bool IsRecyclable { get; private set; } = true;
            internal int Position { get; set; } = NoPosition;

            public int AbsoluteAdapterPosition => Position;
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state)
            {
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public class State : Java.Lang.Object
        {
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }
        }
    }
}
