/*
 * Holds a video-on-demand series' id and title, plus a season and episode number, as
 * change-notifying state that callers read only through IVODSeriesDetail. Derived classes are the
 * only writers, through the protected virtual properties, each of which passes its value and
 * property name to the base SetValue. The explicit interface getters read those same virtual
 * properties, so a subclass override also changes what interface callers see.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
    public class VODSeriesDetail : BaseNotifyPropertyChanged, IVODSeriesDetail
    {

        private string _SeriesId;

        private string _SeriesTitle;

        /// <summary>
        /// Nullable and null until set, so a missing season stays distinct from season zero.
        /// </summary>
        private int? _SeasonNumber;

        private int? _EpisodeNumber;

        protected virtual string SeriesId
        {
            get
            {
                return this._SeriesId;
            }
            set
            {
                // The name string must match the property name, since it is the name given with
                // the change.
                base.SetValue<string>(ref this._SeriesId, value, "SeriesId");
            }
        }

        protected virtual string SeriesTitle
        {
            get
            {
                return this._SeriesTitle;
            }
            set
            {
                base.SetValue<string>(ref this._SeriesTitle, value, "SeriesTitle");
            }
        }


        protected virtual int? SeasonNumber
        {
            get
            {
                return this._SeasonNumber;
            }
            set
            {
                base.SetValue<int?>(ref this._SeasonNumber, value, "SeasonNumber");
            }
        }


        protected virtual int? EpisodeNumber
        {
            get
            {
                return this._EpisodeNumber;
            }
            set
            {
                base.SetValue<int?>(ref this._EpisodeNumber, value, "EpisodeNumber");
            }
        }

        #region IVODSeriesDetail Members

        /// <summary>
        /// Interface callers only get getters; changing a value requires a subclass.
        /// </summary>
        string IVODSeriesDetail.SeriesId
        {
            get
            {
                return this.SeriesId;
            }
        }

        string IVODSeriesDetail.SeriesTitle
        {
            get
            {
                return this.SeriesTitle;
            }
        }

        int? IVODSeriesDetail.SeasonNumber
        {
            get
            {
                return this.SeasonNumber;
            }
        }

        int? IVODSeriesDetail.EpisodeNumber
        {
            get
            {
                return this.EpisodeNumber;
            }
        }

        #endregion
    }
}
