/*
 * Shows action buttons under a RecyclerView row as it is swiped left. The constructor registers
 * the callback with an ItemTouchHelper and as the RecyclerView's touch listener. While a row is
 * dragged, OnChildDraw builds that row's buttons once through InstantiateUnderlayButtons and
 * caches them in _buttonsBuffer. It limits the row's travel to the buttons' total width and paints
 * them, and each paint records the button's click rectangle. OnSwiped marks the row as open.
 * OnTouch then hands touches inside that row's band to a GestureDetector whose listener hit-tests
 * the buttons, while touches outside close the row through NotifyItemChanged.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using PlayerPotentials.Droid.Helpers;

namespace PlayerPotentials.Droid.Controls
{
    public class SwipeToDismissWithOptionsTouchHelperCallback : ItemTouchHelper.SimpleCallback, View.IOnTouchListener
    {
        private RecyclerView _recyclerView;
        private List<UnderlayButton> _buttons;
        private GestureDetector _gestureDetector;
        /// <summary>
        /// Buttons built during the current swipe, keyed by adapter position; cleared in OnSwiped,
        /// so the next drag rebuilds them.
        /// </summary>
        private Dictionary<int, List<UnderlayButton>> _buttonsBuffer;
        /// <summary>
        /// Positions whose rows must be redrawn closed; RecoverSwipedItem drains it.
        /// </summary>
        private Queue<int> _recoverQueue;
        /// <summary>
        /// Adapter position of the open row; -1 or any negative value means no row is open and
        /// OnTouch ignores touches.
        /// </summary>
        private int _swipedPos = -1;
        /// <summary>
        /// Returned by GetSwipeThreshold. It starts at 0.5 and is recomputed in OnSwiped as 0.5 ×
        /// button count × ButtonWidth, e.g. 2 buttons give 250.
        /// </summary>
        private float _swipeThreshold = 0.5f;
        /// <summary>
        /// Width in pixels of one button. It is used both to limit how far a row travels and in the
        /// threshold.
        /// </summary>
        public static readonly int ButtonWidth = 250;
        private bool _animate;
        private Context _context;

        public SwipeToDismissWithOptionsTouchHelperCallback(IntPtr javaReference,
            JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Allows a left swipe only and no drag. The buffer and queue are created before
        /// AttachSwipe so the callbacks can use them at once.
        /// </summary>
        public SwipeToDismissWithOptionsTouchHelperCallback(RecyclerView recyclerView, bool animate = false)
            : base(0,
                ItemTouchHelper.Left)
        {
            _recyclerView = recyclerView;
            _context = recyclerView.Context;
            _animate = animate;

            _buttonsBuffer = new Dictionary<int, List<UnderlayButton>>();
            _recoverQueue = new Queue<int>();
            _recyclerView.SetOnTouchListener(this);
            AttachSwipe();
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            return false;
        }

        public override void OnSwiped(RecyclerView.ViewHolder p0, int p1)
        {
            var pos = p0.AbsoluteAdapterPosition;

            // A different row was open before, so it is queued to be closed; the first swipe
            // queues -1, which RecoverSwipedItem skips.
            if (_swipedPos != pos)
            {
                _recoverQueue.Enqueue(_swipedPos);
            }

            _swipedPos = pos;
            if (_buttonsBuffer.ContainsKey(_swipedPos))
            {
                // Uses the buttons built while this row was dragged, so taps reach this row's
                // buttons.
                _buttons = _buttonsBuffer.GetValueOrDefault(_swipedPos);
            }
            else
            {
                _buttons.Clear();
            }

            // Clearing the buffer means any later drag builds fresh buttons for its position.
            _buttonsBuffer.Clear();
            _gestureDetector = new GestureDetector(_context, new MyGestureListener(_buttons));
            // E.g. with 3 buttons the threshold becomes 0.5 × 3 × 250 = 375.
            _swipeThreshold = 0.5f * _buttons.Count * ButtonWidth;
            RecoverSwipedItem();
        }

        public override float GetSwipeThreshold(RecyclerView.ViewHolder viewHolder)
        {
            return _swipeThreshold;
        }

        public override float GetSwipeEscapeVelocity(float defaultValue)
        {
            // Lowers the fling speed that counts as a swipe to a tenth of the default, so short
            // flings also complete a swipe.
            return 0.1f * defaultValue;
        }

        public override float GetSwipeVelocityThreshold(float defaultValue)
        {
            // Raises the cap on fling velocity to five times the default.
            return 5.0f * defaultValue;
        }

        public override void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder,
            float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            var pos = viewHolder.AbsoluteAdapterPosition;
            var translationX = dX;
            var itemView = viewHolder.ItemView;

            // A negative position means the holder is no longer bound to an adapter item.
            // Recording it makes OnTouch ignore touches, and both the button drawing and the base
            // translation are skipped.
            if (pos < 0)
            {
                _swipedPos = pos;
                return;
            }

            if (actionState == ItemTouchHelper.ActionStateSwipe)
            {
                // Only leftward movement draws buttons; a right drag is passed to the base
                // unchanged.
                if (dX < 0)
                {
                    var buffer = new List<UnderlayButton>();

                    if (!_buttonsBuffer.ContainsKey(pos))
                    {
                        InstantiateUnderlayButtonImpl(viewHolder, buffer);

                        // The listener gets the list just built only for the open row, so taps go
                        // to the buttons of that row.
                        if (pos == _swipedPos)
                        {
                            _gestureDetector =
                                new GestureDetector(_context,
                                    new MyGestureListener(_buttons));
                        }

                        _buttonsBuffer.Add(pos, buffer);
                    }
                    else
                    {
                        buffer = _buttonsBuffer.GetValueOrDefault(pos);
                    }

                    // Scales the drag so a full swipe moves the row exactly the buttons' total
                    // width. E.g. a row 1000 px wide with 2 buttons and dX -1000 gives -1000 × 2 ×
                    // 250 / 1000 = -500.
                    translationX = dX * buffer.Count * ButtonWidth / itemView.Width;
                    DrawButtons(c, itemView, buffer, pos, translationX);
                }
            }

            base.OnChildDraw(c, recyclerView, viewHolder, translationX, dY, actionState, isCurrentlyActive);
        }

        /// <summary>
        /// dX is negative, so each button gets width -dX / count, e.g. -500 over 2 buttons gives
        /// 250 each. Buttons are laid out from the row's right edge leftward, so the first in the
        /// list is rightmost.
        /// </summary>
        void DrawButtons(Canvas c, View itemView, List<UnderlayButton> buffer, int pos, float dX)
        {
            float right = itemView.Right;
            var dButtonWidth = (-1) * dX / buffer.Count;
            var offsetY = 0;

            //set offsetY for cards differently, since radius will make roundcorners and buttons look off
            if (itemView is AndroidX.CardView.Widget.CardView)
            {
                // Card rows shrink the button band by 10 dp at the top and at the bottom.
                offsetY = AndroidHelper.DpToPx(10);
            }

            foreach (var button in buffer)
            {
                var left = right - dButtonWidth;
                button.OnDraw(
                    c,
                    new RectF(
                        left,
                        itemView.Top + offsetY,
                        right,
                        itemView.Bottom - offsetY),
                    pos);

                right = left;
            }
        }

        void RecoverSwipedItem()
        {
            while (_recoverQueue.Count != 0)
            {
                var pos = _recoverQueue.Dequeue();
                if (pos > -1)
                {
                    // Rebinding the item makes the row draw again at rest, which hides its
                    // buttons.
                    _recyclerView.GetAdapter().NotifyItemChanged(pos);
                }
            }
        }

        public void AttachSwipe()
        {
            var itemTouchHelper = new ItemTouchHelper(this);
            itemTouchHelper.AttachToRecyclerView(_recyclerView);
        }

        /// <summary>
        /// Must be set before the first left swipe. It is called once per position per swipe cycle,
        /// and its list order runs from right to left.
        /// </summary>
        public Func<RecyclerView.ViewHolder, List<UnderlayButton>> InstantiateUnderlayButtons { get; set; }

        protected virtual void InstantiateUnderlayButtonImpl(RecyclerView.ViewHolder viewHolder,
            List<UnderlayButton> underlayButtons)
        {
            foreach (var item in InstantiateUnderlayButtons(viewHolder))
            {
                underlayButtons.Add(item);
            }

            // _buttons now points at the list just built for this row, which the gesture listener
            // set up in OnChildDraw also uses.
            _buttons = underlayButtons;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            if (_swipedPos < 0)
                return false;

            // Raw coordinates are screen-based, matching the global visible rectangle they are
            // compared with.
            var point = new Point((int) e.RawX, (int) e.RawY);

            var swipedViewHolder = _recyclerView.FindViewHolderForAdapterPosition(_swipedPos);
            // FindViewHolderForAdapterPosition returns null for a row that is not laid out, and
            // the row is then closed.
            if (swipedViewHolder == null)
            {
                _recoverQueue.Enqueue(_swipedPos);
                _swipedPos = -1;
                RecoverSwipedItem();
                return false;
            }
            var swipedItem = swipedViewHolder.ItemView;
            var rect = new Rect();

            swipedItem.GetGlobalVisibleRect(rect);
            if (e.Action == MotionEventActions.Down || e.Action == MotionEventActions.Up ||
                e.Action == MotionEventActions.Move)
            {
                // Only the vertical band of the open row is checked, so a touch anywhere across
                // that row reaches the gesture detector.
                if (rect.Top < point.Y && rect.Bottom > point.Y)
                {
                    _gestureDetector.OnTouchEvent(e);
                }
                else
                {
                    _recoverQueue.Enqueue(_swipedPos);
                    _swipedPos = -1;
                    RecoverSwipedItem();
                }
            }

            // Always false, so the RecyclerView keeps its own scrolling and the ItemTouchHelper
            // keeps its swipe handling.
            return false;
        }
    }

    /// <summary>
    /// Forwards a confirmed single tap to the buttons in list order. The first button whose
    /// recorded rectangle contains the tap handles it, and the rest are skipped. Tap coordinates
    /// are relative to the RecyclerView, like the rectangles drawn on its canvas.
    /// </summary>
    public class MyGestureListener : GestureDetector.SimpleOnGestureListener
    {
        List<UnderlayButton> _buttons;

        public MyGestureListener(List<UnderlayButton> buttons)
        {
            _buttons = buttons;
        }

        public override bool OnSingleTapConfirmed(MotionEvent e)
        {
            foreach (UnderlayButton button in _buttons)
            {
                if (button.OnClick(e.GetX(), e.GetY()))
                    break;
            }

            return true;
        }
    }
    
    /// <summary>
    /// Applies the same open-row touch logic as the callback's OnTouch, but with its state passed
    /// in. The position is copied at construction, while the queue object is shared with whoever
    /// supplied it.
    /// </summary>
    public class MyTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        RecyclerView _recyclerView;
        GestureDetector _gestureDetector;
        Queue<int> _recoverQueue;
        int _swipedPos = -1;

        public MyTouchListener(RecyclerView recyclerView, GestureDetector gestureDetector, int swipedPos,
            Queue<int> recoverQueue)
        {
            _recyclerView = recyclerView;
            _gestureDetector = gestureDetector;
            _swipedPos = swipedPos;
            _recoverQueue = recoverQueue;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            if (_swipedPos < 0)
                return false;

            var point = new Point((int) e.RawX, (int) e.RawY);

            var swipedViewHolder = _recyclerView.FindViewHolderForAdapterPosition(_swipedPos);
            if (swipedViewHolder == null)
            {
                _recoverQueue.Enqueue(_swipedPos);
                _swipedPos = -1;
                RecoverSwipedItem();
                return false;
            }
            var swipedItem = swipedViewHolder.ItemView;
            var rect = new Rect();

            swipedItem.GetGlobalVisibleRect(rect);
            if (e.Action == MotionEventActions.Down || e.Action == MotionEventActions.Up ||
                e.Action == MotionEventActions.Move)
            {
                if (rect.Top < point.Y && rect.Bottom > point.Y)
                {
                    _gestureDetector.OnTouchEvent(e);
                }
                else
                {
                    _recoverQueue.Enqueue(_swipedPos);
                    _swipedPos = -1;
                    RecoverSwipedItem();
                }
            }

            return false;
        }

        void RecoverSwipedItem()
        {
            while (_recoverQueue.Count != 0)
            {
                var pos = _recoverQueue.Dequeue();
                if (pos > -1)
                {
                    _recyclerView.GetAdapter().NotifyItemChanged(pos);
                }
            }
        }
    }

    /// <summary>
    /// One action drawn behind a swiped row. Colors are color strings parsed on every draw, and the
    /// click rectangle and position are those of the most recent draw.
    /// </summary>
    public class UnderlayButton
    {
        private string _text;
        private Android.Graphics.Drawables.Drawable _icon;
        private string _buttonBackgroundcolor;
        private string _textColor;
        private bool _animate;
        private int _pos;
        private RectF _clickRegion;
        private IUnderlayButtonClickListener _clickListener;

        public UnderlayButton(string text, Android.Graphics.Drawables.Drawable icon, string buttonBackgroundcolor,
            string textColor, bool animate,
            IUnderlayButtonClickListener clickListener)
        {
            _text = text;
            _icon = icon;
            _buttonBackgroundcolor = buttonBackgroundcolor;
            _textColor = textColor;
            _animate = animate;
            _clickListener = clickListener;
        }

        public bool OnClick(float x, float y)
        {
            // Before the first draw there is no region, so no tap matches.
            if (_clickRegion != null && _clickRegion.Contains(x, y))
            {
                _clickListener.OnClick(_pos);
                return true;
            }

            return false;
        }

        public void OnDraw(Canvas canvas, RectF rect, int pos)
        {
            var p = new Paint
            {
                Color = Color.ParseColor(_buttonBackgroundcolor)
            };
            canvas.DrawRect(rect, p);

            // Without animation the text is drawn 40 px high, centered horizontally, and raised 40
            // px above the vertical center, with the icon in the lower half.
            if (!_animate)
            {
                p.Color = Color.ParseColor(_textColor);
                p.TextSize = 40;

                p.SetShadowLayer(3f, 2f, 2f, Color.DarkGray);
                var r = new Rect();
                var height = rect.Height();
                var width = rect.Width();
                p.TextAlign = Paint.Align.Left;
                p.GetTextBounds(_text, 0, _text.Length, r);
                var x = width / 2f - r.Width() / 2f - r.Left;
                var y = height / 2f + r.Height() / 2f - r.Bottom - 40;
                canvas.DrawText(_text, rect.Left + x, rect.Top + y, p);

                DrawIcon(_icon, canvas, rect, height);
            }
            else
            {
                var textPaint = new TextPaint
                {
                    TextSize = 40,
                    Color = Color.ParseColor(_textColor)
                };

                // The animated variant wraps the text to the button width and centers each line.
                var staticLayout =
                    new StaticLayout(_text, textPaint, (int) rect.Width(), Android.Text.Layout.Alignment.AlignCenter, 1,
                        1, false);
                DrawIcon(_icon, canvas, rect, rect.Height());

                canvas.Save();
                var r = new Rect();
                const int y = 60; //padding
                var height = rect.Height();
                // r is never measured, so its terms are zero and this is half the height minus
                // half the text block, e.g. 200 and 50 give 75.
                var yTransl = height / 2f + r.Height() / 2f - r.Bottom - staticLayout.Height / 2;

                if(_icon == null)
                {
                    canvas.Translate(rect.Left, rect.Top + yTransl);
                }
                else
                {
                    // With an icon, the text moves up by a further 30 px.
                    canvas.Translate(rect.Left, rect.Top + yTransl - y / 2);
                }

                staticLayout.Draw(canvas);
                canvas.Restore();
            }

            // Remembers where this button was drawn and for which row, so OnClick can hit-test it
            // and report that position.
            this._clickRegion = rect;
            this._pos = pos;
        }

        /// <summary>
        /// Fits the icon into a box that runs from the button's vertical middle to a tenth of its
        /// height above the bottom, inset 50 px on each side. x trims the sides, e.g. a 250×200
        /// button gives a box 150 wide and 80 tall, so x = |75−40| = 35 and the icon is 80×80.
        /// </summary>
        void DrawIcon(Android.Graphics.Drawables.Drawable icon, Canvas canvas, RectF rect, float cHeight)
        {
            if (icon != null)
            {
                var top = (int) (rect.Top + cHeight / 2);
                var bottom = (int) (rect.Bottom - cHeight / 10);
                var left = rect.Left + 50;
                var right = rect.Right - 50;

                var x = Math.Abs(Math.Abs(left - right) / 2 -
                                 Math.Abs(bottom - top) / 2);

                icon.SetBounds((int) (left + x), top, (int) (right - x), bottom);
                icon.Draw(canvas);
            }
        }
    }

    /// <summary>
    /// Receives the adapter position of the row whose button was tapped.
    /// </summary>
    public interface IUnderlayButtonClickListener
    {
        void OnClick(int pos);
    }

    public class UnderlayButtonClickListener : IUnderlayButtonClickListener
    {
        private readonly System.Windows.Input.ICommand _command;

        public UnderlayButtonClickListener(System.Windows.Input.ICommand command)
        {
            _command = command;
        }

        public void OnClick(int pos)
        {
            // Runs the wrapped command with this listener as its parameter; a null command is
            // ignored.
            _command?.Execute(this);
        }
    }
}
