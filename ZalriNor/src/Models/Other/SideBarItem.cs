/*
 * Bindable sidebar entry with a title, optional icons, a description, a navigation target type and
 * a selection callback. The icon setters also raise change events for the computed ShouldShow
 * flags, so bound visibility follows icon changes.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using Xamarin.Forms;

namespace ZalriNor.Models.Other
{
    public class SideBarItem : ObservableObject
    {
        private Color _tintColor = UI.PelvomexBlue;

        private ImageSource _leftIcon, _rightIcon;
        private string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// ShouldShowLeftIcon has no setter of its own, so without this extra notification a bound
        /// view would not see it change.
        /// </summary>
        public ImageSource LeftIcon
        {
            get => _leftIcon;
            set
            {
                SetProperty(ref _leftIcon, value);
                OnPropertyChanged("ShouldShowLeftIcon");
            }
        }

        public ImageSource RightIcon
        {
            get => _rightIcon;
            set
            {
                SetProperty(ref _rightIcon, value);
                OnPropertyChanged("ShouldShowRightIcon");
            }
        }

        /// <summary>
        /// TargetType, Description, OnSelectAction and DescriptionTextColor are auto-properties
        /// that raise no change notification. Changing Description after binding does not refresh
        /// ShouldShowDescription.
        /// </summary>
        public Type TargetType { get; set; }
        public string Description { get; set; }
        public bool ShouldShowDescription => !string.IsNullOrEmpty(Description);
        public bool ShouldShowLeftIcon => LeftIcon != null;
        public bool ShouldShowRightIcon => RightIcon != null;

        public Action OnSelectAction { get; set; }

        /// <summary>
        /// Defaults to the brand blue set in the field initializer.
        /// </summary>
        public Color TintColor
        {
            get => _tintColor;
            set => SetProperty(ref _tintColor, value);
        }

        public Color DescriptionTextColor { get; set; } = UI.LightTextColor;
    }
}
