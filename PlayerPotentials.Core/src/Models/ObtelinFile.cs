/*
 * Observable file record that implements INotifyPropertyChanged directly rather than through
 * MvvmCross. Each setter skips equal values, comparing strings ordinally, then stores the field
 * and raises PropertyChanged with the property name. Path is the one setter with a side effect: it
 * also derives LocalFileName, so the two stay in step whenever Path is written.
 */
using JetBrains.Annotations;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PlayerPotentials.Core.Models
{
    public class ObtelinFile : INotifyPropertyChanged
    {
        private int _fileId;

        public int FileId
        {
            get => _fileId;
            set
            {
                if (_fileId == value) return;
                _fileId = value;
                OnPropertyChanged(nameof(FileId));
            }
        }

        private string _path;

        public string Path
        {
            get => _path;
            set
            {
                if (string.Equals(_path, value, StringComparison.Ordinal)) return;
                _path = value;
                OnPropertyChanged(nameof(Path));
                // Runs after the Path notification, so listeners see Path change first and
                // LocalFileName second. For example, "files/data.db" yields "data.db". A null Path
                // gives a null LocalFileName, and a Path ending in a separator gives an empty one.
                LocalFileName = System.IO.Path.GetFileName(value);
            }
        }

        private string _name;

        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _description;

        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private int _order;

        public int Order
        {
            get => _order;
            set
            {
                if (_order == value) return;
                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        private int _createdAt;

        public int CreatedAt
        {
            get => _createdAt;
            set
            {
                if (_createdAt == value) return;
                _createdAt = value;
                OnPropertyChanged(nameof(CreatedAt));
            }
        }

        private bool _isCurrent;

        public bool IsCurrent
        {
            get => _isCurrent;
            set
            {
                if (_isCurrent == value) return;
                _isCurrent = value;
                OnPropertyChanged(nameof(IsCurrent));
            }
        }

        private bool _isDownloaded;

        public bool IsDownloaded
        {
            get => _isDownloaded;
            set
            {
                if (_isDownloaded == value) return;
                _isDownloaded = value;
                OnPropertyChanged(nameof(IsDownloaded));
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so it reads as empty before any Path is set.
        /// Writing it directly does not change Path.
        /// </summary>
        private string _localFileName = string.Empty;

        public string LocalFileName
        {
            get => _localFileName;
            set
            {
                if (string.Equals(_localFileName, value, StringComparison.Ordinal)) return;
                _localFileName = value;
                OnPropertyChanged(nameof(LocalFileName));
            }
        }

        /// <summary>
        /// Returns Name as it is, so an object with no Name yields null here.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Because of the null-conditional call, nothing happens when no handler is attached.
            // The setters above always pass the property name explicitly.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
