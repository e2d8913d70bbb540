/*
 * Describes one section of the Live TV page: its type, display name, theme color, theme images and
 * the channels it shows. Each property except ChannelIds calls NotifyPropertyChanged with its own
 * name only when the new value differs from the stored one, so assigning the same value again
 * raises nothing. Channels and ChannelIds are stored independently, and nothing here keeps them in
 * step.
 */
using Bellelin.TV.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Kind of section; Undefined is the first member, so a new section starts as Undefined.
    /// </summary>
    public enum LiveTVSectionType
    {
        Undefined,
        Linear,
        Bouquet,
    }

    /// <summary>
    /// Describes a section on the Live TV page with filtered channels.
    /// </summary>
    public class LiveTVSection : BaseNotifyPropertyChanged
    {
        private LiveTVSectionType _SectionType;
        private String _DisplayName;
        private String _ThemeColor;
        private List<LiveTVSectionImage> _ThemeImages;

        public LiveTVSection() : base(true)
        {
        }

        /// <summary>
        /// Gets or sets the section type.
        /// </summary>
        public LiveTVSectionType SectionType
        {
            get
            {
                return _SectionType;
            }

            set
            {
                if (_SectionType != value)
                {
                    _SectionType = value;
                    NotifyPropertyChanged("SectionType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the section.
        /// </summary>
        public String DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                // String inequality compares text, so assigning an equal string built elsewhere
                // raises no notification.
                if (_DisplayName != value)
                {
                    _DisplayName = value;
                    NotifyPropertyChanged("DisplayName");
                }
            }
        }


        public String ThemeColor
        {
            get
            {
                return _ThemeColor;
            }

            set
            {
                if (_ThemeColor != value)
                {
                    _ThemeColor = value;
                    NotifyPropertyChanged("ThemeColor");
                }
            }
        }

        public List<LiveTVSectionImage> ThemeImages
        {
            get
            {
                return _ThemeImages;
            }

            set
            {
                // Lists compare by reference here: a new list with the same items still notifies,
                // while adding to the current list in place notifies nothing.
                if (_ThemeImages != value)
                {
                    _ThemeImages = value;
                    NotifyPropertyChanged("ThemeImages");
                }
            }
        }

        private ICollection<IChannelDataModel> _Channels;

        public ICollection<IChannelDataModel> Channels
        {
            get
            {
                return _Channels;
            }

            set
            {
                if (_Channels != value)
                {
                    _Channels = value;
                    NotifyPropertyChanged("Channels");
                }
            }
        }

        private String[] _ChannelIds;

        public String[] ChannelIds
        {
            get { return _ChannelIds; }
            // Unlike the other properties, this setter calls no change notification.
            set { _ChannelIds = value; }
        }
    }
}
