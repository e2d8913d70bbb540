/*
 * View models for a live TV section and its images. Each public property sits on a backing field,
 * and the setters call NotifyPropertyChanged with the property name only when the new value
 * differs from the stored one. LiveTVSection groups a section type, display name, theme color and
 * images with its channels and channel ids. LiveTVSectionImage pairs an image type with a URL.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    using Bellelin.TV.Core;

    public class LiveTVSection : BaseNotifyPropertyChanged
    {
        public LiveTVSection() : base(true)
        {
        }

        #region SectionType
        private LiveTVSectionType _SectionType;
        public LiveTVSectionType SectionType
        {
            get { return _SectionType; }
            set
            {
                // Setting the same value again raises no event. For example, assigning the current
                // type a second time changes nothing.
                if (_SectionType != value)
                {
                    _SectionType = value;
                    NotifyPropertyChanged("SectionType");
                }
            }
        }
        #endregion

        #region DisplayName
        private string _DisplayName;
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                if (_DisplayName != value)
                {
                    _DisplayName = value;
                    NotifyPropertyChanged("DisplayName");
                }
            }
        }

        #endregion

        #region ThemeColor
        private string _ThemeColor;
        public string ThemeColor
        {
            get { return _ThemeColor; }
            set
            {
                if (_ThemeColor != value)
                {
                    _ThemeColor = value;
                    NotifyPropertyChanged("ThemeColor");
                }
            }
        }
        #endregion

        #region ThemeImages
        private List<LiveTVSectionImage> _ThemeImages;
        public List<LiveTVSectionImage> ThemeImages
        {
            get { return _ThemeImages; }
            set
            {
                // Lists are compared by reference. Adding items to the current list raises no
                // event; only assigning a different list instance does.
                if (_ThemeImages != value)
                {
                    _ThemeImages = value;
                    NotifyPropertyChanged("ThemeImages");
                }
            }
        }
        #endregion

        #region Channels
        private ICollection<IChannelDataModel> _Channels;
        public ICollection<IChannelDataModel> Channels
        {
            get { return _Channels; }
            set
            {
                if (_Channels != value)
                {
                    _Channels = value;
                    NotifyPropertyChanged("Channels");
                }
            }
        }
        #endregion

        #region ChannelIds
        /// <summary>
        /// This setter raises no change notification, so bindings do not see new ChannelIds. It
        /// also stores the array without copying it.
        /// </summary>
        private string[] _ChannelIds;
        public string[] ChannelIds
        {
            get { return _ChannelIds; }
            set
            {
                    _ChannelIds = value;
            }
        }
        #endregion

    }


    /// <summary>
    /// Section image. Its setters also notify only when the value changes, with the URL compared as
    /// a string value.
    /// </summary>
    public class LiveTVSectionImage
        : BaseNotifyPropertyChanged
    {
        public LiveTVSectionImage() : base(true)
        {
        }

        #region ImageType
        private LiveTVSectionImageType _ImageType;
        public LiveTVSectionImageType ImageType
        {
            get { return _ImageType; }
            set
            {
                if (_ImageType != value)
                {
                    _ImageType = value;
                    NotifyPropertyChanged("ImageType");
                }
            }
        }
        #endregion

        #region ImageUrl
        private string _ImageUrl;
        public string ImageUrl
        {
            get { return _ImageUrl; }
            set
            {
                if (_ImageUrl != value)
                {
                    _ImageUrl = value;
                    NotifyPropertyChanged("ImageUrl");
                }
            }
        }
        #endregion
    }
}
