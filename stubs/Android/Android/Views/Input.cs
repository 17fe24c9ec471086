// Stand-in for Mono.Android's android.view input types: gravity, motion events, and a gesture
// detector that recognises taps, long presses and scrolls from the events it is given.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    /// <summary>
    /// These flag values match Android's Gravity constants.
    /// </summary>
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Top = 48,
        CenterVertical = 16,
        Center = 17,
        FillHorizontal = 7,
        Start = 8388611,
        End = 8388613
    }

    internal static class Gravity
    {
        // "center_vertical|start" -> flags.
        internal static GravityFlags Parse(string value)
        {
            GravityFlags result = GravityFlags.NoGravity;
            foreach (string part in (value ?? string.Empty).Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                if (Enum.TryParse(part.Replace("_", ""), true, out GravityFlags flag))
                {
                    result |= flag;
                }
            }
            return result;
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
        private MotionEvent()
        {
        }

        public long EventTime { get; }
        public MotionEventActions Action { get; }
        public float RawX { get; }
        public float RawY { get; }
        /// <summary>
        /// Here X and Y are the same as RawX and RawY. On Android, X and Y are relative to the view
        /// that gets the event, and RawX and RawY are screen coordinates.
        /// </summary>
        public float X => RawX;
        public float Y => RawY;

        public float GetX() => X;

        public float GetY() => Y;
    }

    [Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
    public class GestureDetector : Java.Lang.Object
    {
        private const int TouchSlop = 24;
        private const int LongPressTimeout = 500;
        private readonly IOnGestureListener _listener;
        private MotionEvent _down;
        private MotionEvent _last;
        private bool _moved;

        public GestureDetector(Context context, IOnGestureListener listener)
        {
            _listener = listener;
        }

        public bool OnTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    _down = _last = ev;
                    _moved = false;
                    return _listener.OnDown(ev);
                case MotionEventActions.Move when _down != null:
                    _moved |= Math.Abs(ev.RawX - _down.RawX) > TouchSlop || Math.Abs(ev.RawY - _down.RawY) > TouchSlop;
                    bool scrolled = _moved && _listener.OnScroll(_down, ev, _last.RawX - ev.RawX, _last.RawY - ev.RawY);
                    _last = ev;
                    return scrolled;
                case MotionEventActions.Up when _down != null:
                    MotionEvent down = _down;
                    _down = null;
                    if (_moved)
                    {
                        return false;
                    }
                    // Here a long press is only judged when the finger lifts, from the time
                    // between down and up. Android reports it from a timer while the finger is
                    // still down.
                    if (ev.EventTime - down.EventTime >= LongPressTimeout)
                    {
                        _listener.OnLongPress(down);
                        return true;
                    }
                    bool handled = _listener.OnSingleTapUp(ev);
                    if (_listener is IOnDoubleTapListener doubleTap)
                    {
                        // Here this is called as soon as the finger lifts. Android first waits out
                        // the double-tap timeout, so that a second tap can rule the single tap
                        // out.
                        handled |= doubleTap.OnSingleTapConfirmed(ev);
                    }
                    return handled;
                default:
                    return false;
            }
        }

        [Register("android/view/GestureDetector$OnGestureListener", "", "")]
        public interface IOnGestureListener : IJavaObject
        {
            bool OnDown(MotionEvent e);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            bool OnSingleTapUp(MotionEvent e);
        }

        [Register("android/view/GestureDetector$OnDoubleTapListener", "", "")]
        public interface IOnDoubleTapListener : IJavaObject
        {
            bool OnSingleTapConfirmed(MotionEvent e);
        }

        [Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
        {
            public virtual bool OnDown(MotionEvent e) => false;
            public virtual void OnLongPress(MotionEvent e) { }
            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
            public virtual bool OnSingleTapUp(MotionEvent e) => false;
            public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;
        }
    }
}
