/*
 * Deletes a RecyclerView row when it is swiped fully left or right, by invoking the delete method
 * of the row's bound view model; dragging is disabled.
 */
using System;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using PlayerPotentials.Core.ViewModels.Rows;

namespace PlayerPotentials.Droid.Controls
{
    public class SwipeToDismissTouchHelperCallback : ItemTouchHelper.SimpleCallback
    {
        public SwipeToDismissTouchHelperCallback(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public SwipeToDismissTouchHelperCallback()
            : base(0, ItemTouchHelper.Left | ItemTouchHelper.Right)
        {
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder,
            RecyclerView.ViewHolder target)
        {
            return false;
        }

        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            // A DataContext of any other type throws InvalidCastException; the returned task is
            // not awaited.
            var dataHolder = (SquadBuilderPlayerRowWithSwipeViewModel)((MvxRecyclerViewHolder)viewHolder).DataContext;
            dataHolder.OnDeleteCommandAsync();
        }
    }
}
