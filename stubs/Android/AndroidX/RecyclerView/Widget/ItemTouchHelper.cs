// Stand-in for AndroidX's ItemTouchHelper: attached to a recycler view, it is one of its decorations.
// No touch reaches a row here, so its callback is never asked to move or swipe one.
using System;
using Android.Graphics;
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/ItemTouchHelper", DoNotGenerateAcw = true)]
    public class ItemTouchHelper : RecyclerView.ItemDecoration
    {
        public const int Left = 4;
        public const int ActionStateSwipe = 1;

        private RecyclerView _recyclerView;

        public ItemTouchHelper(Callback callback)
        {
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

        [Register("androidx/recyclerview/widget/ItemTouchHelper$Callback", DoNotGenerateAcw = true)]
        public abstract class Callback : Java.Lang.Object
        {
            protected Callback()
            {
            }

            protected Callback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);

            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);

            public virtual float GetSwipeThreshold(RecyclerView.ViewHolder viewHolder) => 0.5f;

            public virtual float GetSwipeEscapeVelocity(float defaultValue) => defaultValue;

            public virtual float GetSwipeVelocityThreshold(float defaultValue) => defaultValue;

            public virtual void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
            {
                viewHolder.ItemView.TranslationX = dX;
                viewHolder.ItemView.TranslationY = dY;
            }
        }

        [Register("androidx/recyclerview/widget/ItemTouchHelper$SimpleCallback", DoNotGenerateAcw = true)]
        public abstract class SimpleCallback : Callback
        {
            /// <summary>
            /// Both direction masks are dropped. AndroidX's SimpleCallback keeps them and uses them
            /// to build its default movement flags.
            /// </summary>
            protected SimpleCallback(int dragDirs, int swipeDirs)
            {
            }

            protected SimpleCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
