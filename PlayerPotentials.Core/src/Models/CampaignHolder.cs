/*
 * Bindable holder for campaign fields plus three button-state values, built on MvvmCross. Every
 * setter compares the incoming value with its backing field and returns early if they are equal;
 * otherwise it stores the value and raises PropertyChanged with the property name. Strings are
 * compared ordinally, so a change in letter case alone still counts as a change and notifies.
 * Assigning null over null does not notify.
 */
using System;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Core.Models
{
    public class CampaignHolder : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// The setters below are the only code that writes these fields, which keeps every stored
        /// change paired with a notification.
        /// </summary>
        private int _id;
        private string _title;
        private string _description;
        private string _imageUrl;
        private string _link;
        private bool _closeButtonVisibility;
        private bool _downloadButtonVisibility;
        private string _downloadButtonText;

        public int Id
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;

                // Raised after the field is stored, so a handler that reads Id sees the new value.
                RaisePropertyChanged(nameof(Id));
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                if (string.Equals(_title, value, StringComparison.Ordinal)) return;
                _title = value;

                RaisePropertyChanged(nameof(Title));
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;

                RaisePropertyChanged(nameof(Description));
            }
        }

        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                if (string.Equals(_imageUrl, value, StringComparison.Ordinal)) return;
                _imageUrl = value;

                RaisePropertyChanged(nameof(ImageUrl));
            }
        }

        public string Link
        {
            get => _link;
            set
            {
                if (string.Equals(_link, value, StringComparison.Ordinal)) return;
                _link = value;

                RaisePropertyChanged(nameof(Link));
            }
        }

        /// <summary>
        /// Setting this to its current value raises nothing; only a real flip from false to true,
        /// or back, notifies listeners.
        /// </summary>
        public bool CloseButtonVisibility
        {
            get => _closeButtonVisibility;
            set
            {
                if (_closeButtonVisibility == value) return;
                _closeButtonVisibility = value;

                RaisePropertyChanged(nameof(CloseButtonVisibility));
            }
        }

        public bool DownloadButtonVisibility
        {
            get => _downloadButtonVisibility;
            set
            {
                if (_downloadButtonVisibility == value) return;
                _downloadButtonVisibility = value;

                RaisePropertyChanged(nameof(DownloadButtonVisibility));
            }
        }

        public string DownloadButtonText
        {
            get => _downloadButtonText;
            set
            {
                if (string.Equals(_downloadButtonText, value, StringComparison.Ordinal)) return;
                _downloadButtonText = value;

                RaisePropertyChanged(nameof(DownloadButtonText));
            }
        }
    }
}
