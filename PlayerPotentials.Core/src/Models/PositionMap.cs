/*
 * Fifteen independent bool flags, one per position code, each raising PropertyChanged only when
 * its value actually changes. Nothing links the flags, so any number of them can be true at once
 * and clearing one leaves the rest alone. Unlike ObtelinFile, the setters call OnPropertyChanged
 * with no argument and let CallerMemberName supply the property name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace PlayerPotentials.Core.Models
{
    public class PositionMap : INotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field starts false, so a new map has no position set. Each field is
        /// written only by its matching setter below.
        /// </summary>
        private bool _st;
        private bool _lw;
        private bool _cf;
        private bool _rw;
        private bool _cam;
        private bool _lm;
        private bool _cm;
        private bool _rm;
        private bool _lwb;
        private bool _cdm;
        private bool _rwb;
        private bool _lb;
        private bool _cb;
        private bool _rb;
        private bool _gk;

        public bool St
        {
            get => _st;
            set
            {
                if (_st == value) return;
                _st = value;
                // No name is passed, so the compiler fills in "St" from the enclosing property.
                // Renaming a property therefore changes the name that listeners receive.
                OnPropertyChanged();
            }
        }

        public bool Lw
        {
            get => _lw;
            set
            {
                if (_lw == value) return;
                _lw = value;
                OnPropertyChanged();
            }
        }

        public bool Cf
        {
            get => _cf;
            set
            {
                if (_cf == value) return;
                _cf = value;
                OnPropertyChanged();
            }
        }

        public bool Rw
        {
            get => _rw;
            set
            {
                if (_rw == value) return;
                _rw = value;
                OnPropertyChanged();
            }
        }

        public bool Cam
        {
            get => _cam;
            set
            {
                if (_cam == value) return;
                _cam = value;
                OnPropertyChanged();
            }
        }

        public bool Lm
        {
            get => _lm;
            set
            {
                if (_lm == value) return;
                _lm = value;
                OnPropertyChanged();
            }
        }

        public bool Cm
        {
            get => _cm;
            set
            {
                if (_cm == value) return;
                _cm = value;
                OnPropertyChanged();
            }
        }

        public bool Rm
        {
            get => _rm;
            set
            {
                if (_rm == value) return;
                _rm = value;
                OnPropertyChanged();
            }
        }

        public bool Lwb
        {
            get => _lwb;
            set
            {
                if (_lwb == value) return;
                _lwb = value;
                OnPropertyChanged();
            }
        }

        public bool Cdm
        {
            get => _cdm;
            set
            {
                if (_cdm == value) return;
                _cdm = value;
                OnPropertyChanged();
            }
        }

        public bool Rwb
        {
            get => _rwb;
            set
            {
                if (_rwb == value) return;
                _rwb = value;
                OnPropertyChanged();
            }
        }

        public bool Lb
        {
            get => _lb;
            set
            {
                if (_lb == value) return;
                _lb = value;
                OnPropertyChanged();
            }
        }

        public bool Cb
        {
            get => _cb;
            set
            {
                if (_cb == value) return;
                _cb = value;
                OnPropertyChanged();
            }
        }

        public bool Rb
        {
            get => _rb;
            set
            {
                if (_rb == value) return;
                _rb = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same pattern as the other setters: assigning the current value, such as false over false
        /// on a new map, returns before any notification.
        /// </summary>
        public bool Gk
        {
            get => _gk;
            set
            {
                if (_gk == value) return;
                _gk = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Handlers attach here. The map raises this event only from a setter whose value has
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The attribute only marks this method for tooling that checks property-change calls; it
        /// has no effect at run time.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName]
            string propertyName = null)
        {
            // Invoked through the null-conditional operator, so a map with no subscribers changes
            // state silently.
            PropertyChanged?.Invoke(this,
                new PropertyChangedEventArgs(propertyName));
        }
    }
}
