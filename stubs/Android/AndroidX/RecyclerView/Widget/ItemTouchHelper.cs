// Stand-in for AndroidX's ItemTouchHelper: attached to a recycler view, it lets its callback swipe
// rows; StartSwipe swipes a row all the way (drawn swiped, then reported swiped), as a fling would.
using System;
using Android.Graphics;
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/ItemTouchHelper", DoNotGenerateAcw = true)]
    public class ItemTouchHelper : RecyclerView.ItemDecoration
    {
        public const int Up = 1;
        public const int Down = 2;
        public const int Left = 4;
        public const int Right = 8;
        public const int Start = 16;
        public const int End = 32;
        public const int ActionStateIdle = 0;
        public const int ActionStateSwipe = 1;
        public const int ActionStateDrag = 2;

        private readonly Callback _callback;
        private RecyclerView _recyclerView;

        public ItemTouchHelper(Callback callback)
        {
            _callback = callback;
        }

        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
            if (_recyclerView == recyclerView)
            {
                return;
            }
            _recyclerView?.RemoveItemDecoration(this);
            _recyclerView = recyclerView;
            _recyclerView?.AddItemDecoration(this);
        }

        public void StartSwipe(RecyclerView.ViewHolder viewHolder)
        {
            int swipeFlags = (_callback.GetMovementFlags(_recyclerView, viewHolder) >> 8) & 0xFF;
            if (_recyclerView == null || swipeFlags == 0)
            {
                return;
            }
            int direction = (swipeFlags & Left) != 0 ? Left : (swipeFlags & Start) != 0 ? Start : (swipeFlags & Right) != 0 ? Right : End;
            float dX = (direction == Left || direction == Start ? -1 : 1) * viewHolder.ItemView.Width;
            _callback.OnSelectedChanged(viewHolder, ActionStateSwipe);
            _callback.OnChildDraw(new Canvas(), _recyclerView, viewHolder, dX, 0f, ActionStateSwipe, true);
            _callback.OnSwiped(viewHolder, direction);
        }

        [Register("androidx/recyclerview/widget/ItemTouchHelper$Callback", DoNotGenerateAcw = true)]
        public abstract class Callback : Java.Lang.Object
        {
            protected Callback()
            {
            }

            protected Callback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual bool IsLongPressDragEnabled => true;
            public virtual bool IsItemViewSwipeEnabled => true;

            public static int MakeMovementFlags(int dragFlags, int swipeFlags) => (swipeFlags | dragFlags) | swipeFlags << 8 | dragFlags << 16;

            public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);

            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);

            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);

            public virtual float GetSwipeThreshold(RecyclerView.ViewHolder viewHolder) => 0.5f;

            public virtual float GetMoveThreshold(RecyclerView.ViewHolder viewHolder) => 0.5f;

            public virtual float GetSwipeEscapeVelocity(float defaultValue) => defaultValue;

            public virtual float GetSwipeVelocityThreshold(float defaultValue) => defaultValue;

            public virtual void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
            {
            }

            public virtual void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
            {
                viewHolder.ItemView.TranslationX = dX;
                viewHolder.ItemView.TranslationY = dY;
            }

            public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                viewHolder.ItemView.TranslationX = 0;
                viewHolder.ItemView.TranslationY = 0;
            }
        }

        [Register("androidx/recyclerview/widget/ItemTouchHelper$SimpleCallback", DoNotGenerateAcw = true)]
        public abstract class SimpleCallback : Callback
        {
            private int _dragDirs;
            private int _swipeDirs;

            protected SimpleCallback(int dragDirs, int swipeDirs)
            {
                _dragDirs = dragDirs;
                _swipeDirs = swipeDirs;
            }

            protected SimpleCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public void SetDefaultDragDirs(int defaultDragDirs) => _dragDirs = defaultDragDirs;

            public void SetDefaultSwipeDirs(int defaultSwipeDirs) => _swipeDirs = defaultSwipeDirs;

            public virtual int GetDragDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => _dragDirs;

            public virtual int GetSwipeDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => _swipeDirs;

            public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                return MakeMovementFlags(GetDragDirs(recyclerView, viewHolder), GetSwipeDirs(recyclerView, viewHolder));
            }
        }
    }
}
