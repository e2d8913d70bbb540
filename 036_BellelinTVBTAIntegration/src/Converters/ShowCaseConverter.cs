/*
 * Builds a showcase data model from a BTA get-showcase response by resolving each showcase entry's
 * references against the recordings and movies carried in that same response. Recording references
 * are matched to RecordingHistory by user record id, and movie references to Movies by external
 * id. Each match is turned into an item by the injected converter. Items are appended in entry
 * order, with an entry's recordings placed before its movies.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ShowCaseConverter : IConverter<BTAResponseGetShowCase, IShowCaseDataModel>
    {
        public ShowCaseConverter 
            (IConverter<T_Recording, IShowCaseRecording> recordingToDataModelConverter,
            IConverter<T_Movie, IShowCaseVOD> rentedItemToDataModelConverter)
        {
            // Both item converters are required, so a missing one fails at construction rather
            // than part way through a conversion.
            _RecordingToDataModelConverter = recordingToDataModelConverter ?? throw new ArgumentNullException(nameof(recordingToDataModelConverter));
            _RentedItemToDataModelConverter = rentedItemToDataModelConverter ?? throw new ArgumentNullException(nameof(rentedItemToDataModelConverter));
        }

        #region IConverter<BTAResponseGetShowCase, IShowCaseDataModel>
        IShowCaseDataModel IConverter<BTAResponseGetShowCase, IShowCaseDataModel>.Convert(BTAResponseGetShowCase source)
        {
            // A missing response or a missing showcase yields null rather than an empty model.
            if (source?.ShowCase == null)
                return null;

            var showCase = new ShowCaseDataModel(null);
            showCase.ShowCaseItems = new List<IShowCaseItem>();

            // Entries are read through the showcase's indexer, from 0 up to but not including
            // CountByServer.
            for (int i = 0; i < source.ShowCase.CountByServer; ++i)
            {
                if (source.ShowCase[i].PVRReferences != null && source.ShowCase[i].PVRReferences.Any())
                {

                    foreach (var reference in source.ShowCase[i].PVRReferences)
                    {
                        // Ids are compared as strings, so the numeric UserRecordId is formatted
                        // with ToString before it is matched against Ref; when nothing matches,
                        // recording is null.
                        var recording = source.RecordingHistory.FirstOrDefault(x => x.UserRecordId.ToString() == reference.Ref);
                        var showCaseItem = _RecordingToDataModelConverter.Convert(recording);
                        showCase.ShowCaseItems.Add(showCaseItem);
                    }
                }

                if (source.ShowCase[i].MovieReferences != null && source.ShowCase[i].MovieReferences.Any())
                {
                    foreach (var reference in source.ShowCase[i].MovieReferences)
                    {
                        // A movie without MovieDetailLevel100 produces a null id, so it never
                        // matches a non-null Ref.
                        var movie = source.Movies.FirstOrDefault
                            (x => x.MovieDetailLevel100?.ExternalId.ToString() == reference.Ref);
                        var showCaseItem = _RentedItemToDataModelConverter.Convert(movie);
                        // The movie converter can return null, for example when no movie matched,
                        // and such items are left out.
                        if (showCaseItem != null)
                        {
                            showCase.ShowCaseItems.Add(showCaseItem);
                        }
                    }
                }
            }

            return showCase;
        }
        #endregion

        private readonly IConverter<T_Recording, IShowCaseRecording> _RecordingToDataModelConverter;
        private readonly IConverter<T_Movie, IShowCaseVOD> _RentedItemToDataModelConverter;
    }
}
