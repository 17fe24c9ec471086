/*
 * Closed interval over comparable values with change notification, used by Query and RangeQuery
 * for filter bounds and limits. The constructor orders the bounds and fixes DataType, which drives
 * the numeric reordering in SwitchMinMaxIfNeeded. The setters do not reorder, so Minimum can pass
 * Maximum until that method runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace PlayerPotentials.Core.Models
{
    public class Range<T> : INotifyPropertyChanged where T : IComparable
    {
        private T _minimum;
        private T _maximum;
        
        public T Minimum
        {
            get => _minimum;
            set
            {
                if (Equals(_minimum, value)) return;
                _minimum = value;
                OnPropertyChanged();
            }
        }

        public T Maximum
        {
            get => _maximum;
            set
            {
                if (Equals(_maximum, value)) return;
                _maximum = value;
                OnPropertyChanged();
            }
        }

        public TypeCode DataType { get; }

        /// <summary>
        /// Without a data type, the type of the bounds' values is taken.
        /// </summary>
        public Range(T minimum, T maximum, TypeCode? dataType = null)
        {

            // Convert.GetTypeCode reports the runtime type of minimum, for example Int32 for an
            // int or String for text.
            DataType = dataType ?? Convert.GetTypeCode(minimum);
            
            // Reversed or equal arguments end up ordered: Range(10, 5) yields Minimum 5 and
            // Maximum 10.
            if (minimum.CompareTo(maximum) < 0)
            {
                Minimum = minimum;
                Maximum = maximum;
            }
            else
            {
                Minimum = maximum;
                Maximum = minimum;
            }
        }

        public override string ToString()
        {
            return $"[{Minimum} - {Maximum}]";
        }

        public bool IsValid()
        {
            return Minimum.CompareTo(Maximum) <= 0;
        }

        public bool ContainsValue(T value)
        {
            // Both ends count: [5 - 10] contains 5 and 10 but not 11.
            return (Minimum.CompareTo(value) <= 0) && (value.CompareTo(Maximum) <= 0);
        }

        public bool IsInsideRange(Range<T> range)
        {
            // Tests this range against the argument, while ContainsRange does the reverse. [5 -
            // 10].IsInsideRange([0 - 20]) and [0 - 20].ContainsRange([5 - 10]) are both true.
            return IsValid() && range.IsValid() && range.ContainsValue(Minimum) && range.ContainsValue(Maximum);
        }
        
        public bool ContainsRange(Range<T> range)
        {
            return IsValid() && range.IsValid() && ContainsValue(range.Minimum) && ContainsValue(range.Maximum);
        }

        public bool CompareTo(Range<T> range)
        {
            // Returns bound-by-bound equality, not an ordering, and ignores DataType.
            return Equals(Minimum, range.Minimum) && Equals(Maximum, range.Maximum);
        }

        /// <summary>
        /// A new range with the same bounds in the same order and the same data type, and no
        /// listeners.
        /// </summary>
        public Range<T> Copy()
        {
            // MemberwiseClone is shallow, so reference-typed bounds are shared with the original.
            var copy = (Range<T>) MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        /// <summary>
        /// This is used to make sure min is never higher than max for the same range
        /// </summary>
        public void SwitchMinMaxIfNeeded()
        {
            IComparable min = null;
            IComparable max = null;
            
            // Only Int32 and Decimal are handled; any other DataType leaves the bounds unchanged.
            // T must be the CLR type of DataType, or the casts back to T throw.
            switch (DataType)
            {
                case TypeCode.Int32:
                    min = Convert.ToInt32(Minimum);
                    max = Convert.ToInt32(Maximum);
                    break;
                
                case TypeCode.Decimal:
                    min = Convert.ToDecimal(Minimum);
                    max = Convert.ToDecimal(Maximum);
                    break;
            }

            if (min == null) return;
            
            // Minimum 30 and Maximum 20 become 20 and 30; bounds already in order are re-set, but
            // the setters' equality checks raise no events.
            if (min.CompareTo(max) <= 0)
            {
                Minimum = (T) min;
                Maximum = (T) max;
            }
            else
            {
                Minimum = (T) max;
                Maximum = (T) min;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
