using Bellelin.TV.Core;
using System;

namespace Bellelin.TV.DataModel
{
    public enum LiveTVSectionImageType
    {
        Undefined,
        ThemeImage
    }
    /// <summary>
    /// This class contains image link for each filter
    /// </summary>
    public class LiveTVSectionImage : BaseNotifyPropertyChanged
    {
        public LiveTVSectionImage() : base(true)
        {
        }

        private LiveTVSectionImageType _ImageType;

        /// <summary>
        /// Get or set Type of the image
        /// </summary>
        public LiveTVSectionImageType ImageType
        {
            get
            {
                return _ImageType;
            }

            set
            {
                // The notice is sent only when the type really changes, which keeps bound views
                // from refreshing needlessly.
                if (_ImageType != value)
                {
                    _ImageType = value;
                    NotifyPropertyChanged("ImageType");
                }
            }
        }
        private String _ImageUrl;

        /// <summary>
        /// Get or set image URL
        /// </summary>
        public String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }

            set
            {
                // Strings compare by value here, so an equal URL text sends no notice.
                if (_ImageUrl != value)
                {
                    _ImageUrl = value;
                    NotifyPropertyChanged("ImageUrl");
                }
            }
        }
    }
}
