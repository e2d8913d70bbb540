/*
 * Records which identifiers were added, removed or updated as three string lists. Each setter
 * replaces a list only when given a different reference, then calls NotifyPropertyChanged. After
 * construction the lists are non-null unless a caller assigns null.
 */
using Bellelin.TV.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public class VersionDelta : BaseNotifyPropertyChanged, IVersionDelta
    {
        #region Variables

        private List<String> _Added;

        private List<String> _Removed;

        private List<String> _Updated;

        #endregion

        #region Constructor
        public VersionDelta() : base(true)
        {
            // Assigning through the properties calls NotifyPropertyChanged once per list during
            // construction, since each field starts null.
            Added = new List<String>();
            Removed = new List<String>();
            Updated = new List<String>();
        }

        public VersionDelta(IVersionDelta versionDelta) : base(true)
        {
            if (versionDelta == null)
            {
                // Rejects a null source; a null list inside it also fails, because the List copy
                // constructor throws ArgumentNullException on a null collection.
                throw new ArgumentNullException("versionDelta");
            }

            // Each list is copied, so later edits to the source's lists do not reach this delta;
            // for example, adding "x" to versionDelta.Added afterwards leaves this Added
            // unchanged.
            Added = new List<String>(versionDelta.Added);
            Removed = new List<String>(versionDelta.Removed);
            Updated = new List<String>(versionDelta.Updated);
        }
        #endregion

        #region Properties

        #region Added

        public List<String> Added
        {
            get
            {
                return _Added;
            }

            set
            {
                if (_Added != value)
                {
                    _Added = value;
                    NotifyPropertyChanged("Added");
                }
            }
        }
        #endregion

        #region Removed

        public List<String> Removed
        {
            get
            {
                return _Removed;
            }

            set
            {
                if (_Removed != value)
                {
                    _Removed = value;
                    NotifyPropertyChanged("Removed");
                }
            }
        }
        #endregion

        #region Updated

        public List<String> Updated
        {
            get
            {
                return _Updated;
            }

            set
            {
                if (_Updated != value)
                {
                    _Updated = value;
                    NotifyPropertyChanged("Updated");
                }
            }
        }
        #endregion

        #endregion
    }
}
