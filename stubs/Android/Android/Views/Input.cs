// Stand-in for Mono.Android's android.view input types: gravity, motion and key events, and a gesture
// detector that recognises taps, long presses and scrolls from the events it is given.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
        CenterHorizontal = 1,
        CenterVertical = 16,
        Center = 17,
        FillHorizontal = 7,
        FillVertical = 112,
        Fill = 119,
        ClipHorizontal = 8,
        ClipVertical = 128,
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
        Move = 2,
        Cancel = 3,
        Outside = 4
    }

    [Flags]
    public enum MetaKeyStates
    {
        None = 0
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
        private MotionEvent()
        {
        }

        public long DownTime { get; private set; }
        public long EventTime { get; private set; }
        public MotionEventActions Action { get; private set; }
        public MotionEventActions ActionMasked => Action;
        public float RawX { get; private set; }
        public float RawY { get; private set; }
        public float X => RawX;
        public float Y => RawY;

        public float GetX() => X;

        public float GetY() => Y;

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
        {
            return new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, RawX = x, RawY = y };
        }

        public void Recycle()
        {
        }
    }

    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        Enter = 66
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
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

        public GestureDetector(IOnGestureListener listener) : this(null, listener)
        {
        }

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
                    if (ev.EventTime - down.EventTime >= LongPressTimeout)
                    {
                        _listener.OnLongPress(down);
                        return true;
                    }
                    bool handled = _listener.OnSingleTapUp(ev);
                    if (_listener is IOnDoubleTapListener doubleTap)
                    {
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
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }

        [Register("android/view/GestureDetector$OnDoubleTapListener", "", "")]
        public interface IOnDoubleTapListener : IJavaObject
        {
            bool OnDoubleTap(MotionEvent e);
            bool OnDoubleTapEvent(MotionEvent e);
            bool OnSingleTapConfirmed(MotionEvent e);
        }

        [Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
        {
            public virtual bool OnDown(MotionEvent e) => false;
            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
            public virtual void OnLongPress(MotionEvent e) { }
            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
            public virtual void OnShowPress(MotionEvent e) { }
            public virtual bool OnSingleTapUp(MotionEvent e) => false;
            public virtual bool OnDoubleTap(MotionEvent e) => false;
            public virtual bool OnDoubleTapEvent(MotionEvent e) => false;
            public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;
        }
    }
}
