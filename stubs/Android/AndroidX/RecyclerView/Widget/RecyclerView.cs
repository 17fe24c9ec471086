// Stand-in for AndroidX's RecyclerView: with an adapter and a layout manager it lays out every item
// (there is no screen height to stop at) as a bound view holder, reusing holders of the same view
// type; adapter notifications rebind or lay out again. Decorations draw when the view is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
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
        public const long NoId = -1;

        private readonly List<ItemDecoration> _decorations = new List<ItemDecoration>();
        private readonly List<ViewHolder> _holders = new List<ViewHolder>();
        private readonly Dictionary<int, Stack<ViewHolder>> _pool = new Dictionary<int, Stack<ViewHolder>>();
        private readonly DataObserver _observer;
        private Adapter _adapter;
        private LayoutManager _layout;

        public RecyclerView(Context context) : this(context, null, 0, 0)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            _observer = new DataObserver(this);
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            _observer = new DataObserver(this);
        }

        public bool HasFixedSize { get; private set; }
        public int ItemDecorationCount => _decorations.Count;

        public void SetHasFixedSize(bool hasFixedSize) => HasFixedSize = hasFixedSize;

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
            Relayout();
        }

        public void SwapAdapter(Adapter adapter, bool removeAndRecycleExistingViews) => SetAdapter(adapter);

        public LayoutManager GetLayoutManager() => _layout;

        public virtual void SetLayoutManager(LayoutManager layout)
        {
            _layout = layout;
            if (layout != null)
            {
                layout.RecyclerView = this;
            }
            Relayout();
        }

        public void AddItemDecoration(ItemDecoration decor) => _decorations.Add(decor);

        public void AddItemDecoration(ItemDecoration decor, int index) => _decorations.Insert(index < 0 ? _decorations.Count : index, decor);

        public void RemoveItemDecoration(ItemDecoration decor) => _decorations.Remove(decor);

        public ItemDecoration GetItemDecorationAt(int index) => _decorations[index];

        public void ScrollToPosition(int position) => _layout?.ScrollToPosition(position);

        public void SmoothScrollToPosition(int position) => ScrollToPosition(position);

        public ViewHolder FindViewHolderForAdapterPosition(int position) => position >= 0 && position < _holders.Count ? _holders[position] : null;

        public ViewHolder FindViewHolderForLayoutPosition(int position) => FindViewHolderForAdapterPosition(position);

        public ViewHolder GetChildViewHolder(View child)
        {
            return _holders.FirstOrDefault(h => h.ItemView == child) ?? throw new Java.Lang.IllegalArgumentException($"View {child} is not a direct child of {this}");
        }

        public int GetChildAdapterPosition(View child) => _holders.FirstOrDefault(h => h.ItemView == child)?.Position ?? NoPosition;

        public override void Draw(Canvas c)
        {
            var state = new State(_adapter?.ItemCount ?? 0);
            foreach (ItemDecoration decoration in _decorations.ToArray())
            {
                decoration.OnDraw(c, this, state);
            }
            base.Draw(c);
            foreach (ItemDecoration decoration in _decorations.ToArray())
            {
                decoration.OnDrawOver(c, this, state);
            }
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        // Every item gets a bound holder and its view becomes a child, in adapter order.
        private void Relayout()
        {
            Recycle();
            if (_adapter == null || _layout == null)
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
            public override void OnItemRangeInserted(int positionStart, int itemCount) => _owner.Relayout();
            public override void OnItemRangeRemoved(int positionStart, int itemCount) => _owner.Relayout();
            public override void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) => _owner.Relayout();
        }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            private readonly List<AdapterDataObserver> _observers = new List<AdapterDataObserver>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }
            public bool HasStableIds { get; set; }
            public bool HasObservers => _observers.Count > 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => NoId;

            public ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
            {
                ViewHolder holder = OnCreateViewHolder(parent, viewType);
                holder.ItemViewType = viewType;
                return holder;
            }

            public void BindViewHolder(ViewHolder holder, int position)
            {
                holder.Position = position;
                holder.ItemId = HasStableIds ? GetItemId(position) : NoId;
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

            public void RegisterAdapterDataObserver(AdapterDataObserver observer) => _observers.Add(observer);

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => _observers.Remove(observer);

            public void NotifyDataSetChanged() => Notify(o => o.OnChanged());
            public void NotifyItemChanged(int position) => Notify(o => o.OnItemRangeChanged(position, 1));
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => Notify(o => o.OnItemRangeChanged(position, 1));
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Notify(o => o.OnItemRangeChanged(positionStart, itemCount));
            public void NotifyItemInserted(int position) => Notify(o => o.OnItemRangeInserted(position, 1));
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Notify(o => o.OnItemRangeInserted(positionStart, itemCount));
            public void NotifyItemRemoved(int position) => Notify(o => o.OnItemRangeRemoved(position, 1));
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Notify(o => o.OnItemRangeRemoved(positionStart, itemCount));
            public void NotifyItemMoved(int fromPosition, int toPosition) => Notify(o => o.OnItemRangeMoved(fromPosition, toPosition, 1));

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

            public virtual void OnItemRangeInserted(int positionStart, int itemCount)
            {
            }

            public virtual void OnItemRangeRemoved(int positionStart, int itemCount)
            {
            }

            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount)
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

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public View ItemView { get; }
            public int ItemViewType { get; internal set; }
            public long ItemId { get; internal set; } = NoId;
            public bool IsRecyclable { get; private set; } = true;
            internal int Position { get; set; } = NoPosition;

            public int AbsoluteAdapterPosition => Position;
            public int BindingAdapterPosition => Position;
            public int AdapterPosition => Position;
            public int LayoutPosition => Position;

            public void SetIsRecyclable(bool recyclable) => IsRecyclable = recyclable;
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView { get; set; }

            public int ChildCount => RecyclerView?.ChildCount ?? 0;
            public int ItemCount => RecyclerView?.GetAdapter()?.ItemCount ?? 0;

            public View GetChildAt(int index) => RecyclerView?.GetChildAt(index);

            public virtual void ScrollToPosition(int position)
            {
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void OnDraw(Canvas c, RecyclerView parent, State state)
            {
            }

            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state)
            {
            }

            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) => outRect.Set(0, 0, 0, 0);
        }

        [Register("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public class State : Java.Lang.Object
        {
            internal State(int itemCount)
            {
                ItemCount = itemCount;
            }

            public int ItemCount { get; }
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

    // Lays items out in one column (or row); every item counts as visible.
    [Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public int Orientation { get; set; }
        public bool ReverseLayout { get; set; }
        public bool StackFromEnd { get; set; }
        public int ScrolledPosition { get; private set; }

        public override void ScrollToPosition(int position) => ScrolledPosition = position;

        public int FindFirstVisibleItemPosition() => ItemCount > 0 ? 0 : RecyclerView.NoPosition;

        public int FindLastVisibleItemPosition() => ItemCount - 1;

        public int FindFirstCompletelyVisibleItemPosition() => FindFirstVisibleItemPosition();

        public int FindLastCompletelyVisibleItemPosition() => FindLastVisibleItemPosition();
    }

    [Register("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : this(context, spanCount, Vertical, false)
        {
        }

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        public int SpanCount { get; set; }
    }
}
