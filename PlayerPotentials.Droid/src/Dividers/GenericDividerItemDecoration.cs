/*
 * Draws a themed list-divider drawable beneath every child currently laid out in a RecyclerView.
 * The drawable is resolved once in the constructor, and OnDrawOver repositions and redraws it for
 * each child on every draw pass, on top of the items.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.Content.Resources;
using AndroidX.RecyclerView.Widget;

namespace PlayerPotentials.Droid.Dividers
{
    public class GenericDividerItemDecoration : RecyclerView.ItemDecoration
    {
        private readonly Android.Graphics.Drawables.Drawable _divider;

        public GenericDividerItemDecoration(Context context)
        {
            _divider = ResourcesCompat.GetDrawable(context.Resources, Resource.Drawable.abc_list_divider_material, context.Theme);
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            // Dividers span the parent's width inside its horizontal padding.
            int left = parent.PaddingLeft;
            int right = parent.Width - parent.PaddingRight;

            for (int i = 0; i < parent.ChildCount; i++)
            {
                View child = parent.GetChildAt(i);
                RecyclerView.LayoutParams layLayoutParams = child.LayoutParameters.JavaCast<RecyclerView.LayoutParams>();

                // The divider starts below the child's bottom margin: a child ending at 200 px
                // with an 8 px margin and a 2 px tall drawable gets a divider from 208 to 210.
                int top = child.Bottom + layLayoutParams.BottomMargin;
                int bottom = top + _divider.IntrinsicHeight;

                _divider.SetBounds(left, top, right, bottom);
                _divider.Draw(c);
            }
        }
    }
}
