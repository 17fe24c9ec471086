/*
 * Holds one search's filter state as bindable properties: name lists, ranges for age, overall and
 * potential, optional real-face and foot values, nested skill, attribute and market-value queries,
 * and a sort order. Each setter returns early when the new value equals the stored one. Otherwise
 * it stores the value and raises PropertyChanged with its own name via CallerMemberName. Only
 * replacing a property notifies; changes made inside a held list, range or nested query raise no
 * event on this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace PlayerPotentials.Core.Models
{
    public class Query : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields are written only by the setters below, which pairs every stored
        /// change with a notification.
        /// </summary>
        private List<string> _positions;
        
        private List<string> _nationalities;
        
        private List<string> _leagues;
        
        private List<string> _clubs;
        
        private List<string> _contracts;
        
        private List<string> _traits;

        private Range<int> _ageRange;
        
        private Range<int> _overallRange;
        
        private Range<int> _potentialRange;
        
        private bool? _realFace;
        
        private int? _foot;
        
        private MainSkillsQuery _mainSkillQuery;
        
        private AttributesQuery _attributesQuery;
        
        private MarketValuesQuery _marketValuesQuery;
        
        private OrderBy _orderBy;

        /// <summary>
        /// List&lt;string&gt; does not override Equals, so assigning a new list with the same
        /// contents still notifies, while adding to the held list does not.
        /// </summary>
        public List<string> Positions
        {
            get => _positions;
            set
            {
                if (Equals(_positions, value)) return;
                _positions = value;
                OnPropertyChanged();
            }
        }

        public List<string> Nationalities
        {
            get => _nationalities;
            set
            {
                if (Equals(_nationalities, value)) return;
                _nationalities = value;
                OnPropertyChanged();
            }
        }

        public List<string> Leagues
        {
            get => _leagues;
            set
            {
                if (Equals(_leagues, value)) return;
                _leagues = value;
                OnPropertyChanged();
            }
        }

        public List<string> Clubs
        {
            get => _clubs;
            set
            {
                if (Equals(_clubs, value)) return;
                _clubs = value;
                OnPropertyChanged();
            }
        }

        public List<string> Contracts
        {
            get => _contracts;
            set
            {
                // The check reads through the getter, which returns _contracts, so it behaves like
                // the other list setters.
                if (Equals(Contracts, value)) return;
                _contracts = value;
                OnPropertyChanged();
            }
        }

        public List<string> Traits
        {
            get => _traits;
            set
            {
                if (Equals(_traits, value)) return;
                _traits = value;
                OnPropertyChanged();
            }
        }

        public Range<int> AgeRange
        {
            get => _ageRange;
            set
            {
                // Range<T> does not override Equals, so a copy with identical bounds counts as a
                // change; Range.CompareTo is the bound-by-bound comparison.
                if (Equals(_ageRange, value)) return;
                _ageRange = value;
                OnPropertyChanged();
            }
        }

        public Range<int> OverallRange
        {
            get => _overallRange;
            set
            {
                if (Equals(_overallRange, value)) return;
                _overallRange = value;
                OnPropertyChanged();
            }
        }

        public Range<int> PotentialRange
        {
            get => _potentialRange;
            set
            {
                if (Equals(_potentialRange, value)) return;
                _potentialRange = value;
                OnPropertyChanged();
            }
        }

        public bool? RealFace
        {
            get => _realFace;
            set
            {
                // Equals treats two nulls as equal, so assigning null while already null raises
                // nothing.
                if (Equals(_realFace, value)) return;
                _realFace = value;
                OnPropertyChanged();
            }
        }

        public int? Foot
        {
            get => _foot;
            set
            {
                // The lifted == on int? is true for two nulls and false for null against a number,
                // so both clearing and setting a foot notify.
                if (_foot == value) return;
                _foot = value;
                OnPropertyChanged();
            }
        }

        public MainSkillsQuery MainSkillQuery
        {
            get => _mainSkillQuery;
            set
            {
                // Assigning the same instance again raises nothing.
                if (Equals(_mainSkillQuery, value)) return;
                _mainSkillQuery = value;
                OnPropertyChanged();
            }
        }

        public AttributesQuery AttributesQuery
        {
            get => _attributesQuery;
            set
            {
                if (Equals(_attributesQuery, value)) return;
                _attributesQuery = value;
                OnPropertyChanged();
            }
        }

        public MarketValuesQuery MarketValuesQuery
        {
            get => _marketValuesQuery;
            set
            {
                if (Equals(_marketValuesQuery, value)) return;
                _marketValuesQuery = value;
                OnPropertyChanged();
            }
        }

        public OrderBy OrderBy
        {
            get => _orderBy;
            set
            {
                if (Equals(_orderBy, value)) return;
                _orderBy = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Subscribers receive the property name as written here, for example "AgeRange", which
        /// bindings use to re-read the value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
