/*
 * Holds three change-notifying lists of ids: added, removed and updated.
 */
namespace Bellelin.TV.DataModel {
    using System.Collections.Generic;

    using Bellelin.TV.Core;

    public class VersionDelta : Bellelin.TV.Core.BaseNotifyPropertyChanged, IVersionDelta {

        public VersionDelta() : base(true) {

            this.Added = new List<string>();
            this.Removed = new List<string>();
            this.Updated = new List<string>();
        }

        /// <summary>
        /// The copy constructor copies each list into a new one, so later changes to the source's
        /// lists are not seen here.
        /// </summary>
        public VersionDelta(IVersionDelta versionDelta) : base(true) {

            // A null argument throws ArgumentNullException. A null list inside it throws from the
            // List<string> constructor.
            if (versionDelta == null) {

                throw new System.ArgumentNullException("versionDelta");

            }

            this.Added = new List<string> (versionDelta.Added);
            this.Removed = new List<string> (versionDelta.Removed);
            this.Updated = new List<string> (versionDelta.Updated);

        }

        List<string> _Added;
        List<string> _Removed;
        List<string> _Updated;

        public List<string> Added {
            get { return _Added; }
            // The comparison is by reference, so changing the current list raises no event.
            set {
                if(_Added != value) {
                    _Added = value;
                    NotifyPropertyChanged("Added");
                }
            }
        }

        public List<string> Removed {
            get { return _Removed; }
            set {
                if (_Removed != value) {
                    _Removed = value;
                    NotifyPropertyChanged("Removed");
                }
            }
        }

        public List<string> Updated {
            get { return _Updated; }
            set {
                if (_Updated != value) {
                    _Updated = value;
                    NotifyPropertyChanged("Updated");
                }
            }
        }

    }
}
