/*
 * Bindable player summary built on MvvmCross. Each setter returns early when the value is
 * unchanged, comparing strings ordinally, and otherwise stores the value and raises
 * PropertyChanged with the property name. IsFavorite is the only property written through
 * SetProperty, which does the same compare, store and notify in one call using the caller's name.
 */
using MvvmCross.ViewModels;
using System;

namespace PlayerPotentials.Core.Models
{
    public class PlayerSummaryDto : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Private backing fields that only their setters write, so every stored change comes with
        /// a notification.
        /// </summary>
        private int _id;
        private string _name;
        private int _age;
        private string _club;
        private int _potential;
        private int _overall;
        private string _positionsText;

        public int Id
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;

                // Raised after the store. Setting Id to its current value, for example 7 over 7,
                // raises nothing.
                RaisePropertyChanged(nameof(Id));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;

                RaisePropertyChanged(nameof(Name));
            }
        }

        public int Age
        {
            get => _age;
            set
            {
                if (_age == value) return;
                _age = value;

                RaisePropertyChanged(nameof(Age));
            }
        }

        public string Club
        {
            get => _club;
            set
            {
                if (string.Equals(_club, value, StringComparison.Ordinal)) return;
                _club = value;

                RaisePropertyChanged(nameof(Club));
            }
        }

        public int Potential
        {
            get => _potential;
            set
            {
                if (_potential == value) return;
                _potential = value;

                RaisePropertyChanged(nameof(Potential));
            }
        }

        public int Overall
        {
            get => _overall;
            set
            {
                if (_overall == value) return;
                _overall = value;

                RaisePropertyChanged(nameof(Overall));
            }
        }

        public string PositionsText
        {
            get => _positionsText;
            set
            {
                if (string.Equals(_positionsText, value, StringComparison.Ordinal)) return;
                _positionsText = value;

                RaisePropertyChanged(nameof(PositionsText));
            }
        }

        /// <summary>
        /// Declared apart from the other fields, next to its property; it is false until set.
        /// </summary>
        private bool _isFavorite;

        public bool IsFavorite
        {
            get => _isFavorite;
            set => SetProperty(ref _isFavorite, value);
        }
    }
}
