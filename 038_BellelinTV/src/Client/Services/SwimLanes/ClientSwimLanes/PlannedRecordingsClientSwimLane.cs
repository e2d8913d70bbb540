/*
 * Builds the lane of planned recordings by requesting the user's reserved items in ascending
 * order. If the call succeeds with at least one recording, the client profile is read.
 * RecordingUtility then groups and sorts the recordings, ascending, using the profile's
 * managed-network flag. Each resulting entry is mapped to a lane item, and null items are removed.
 */
using Bellelin.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Constants;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Models.SwimLaneItems.Factories.Recordings;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    public class PlannedRecordingsClientSwimLane : ClientSwimLane
    {
        #region Constructor
        /// <summary>
        /// Both dependencies are required; a null argument throws ArgumentNullException.
        /// </summary>
        public PlannedRecordingsClientSwimLane(IRecordingService recordingService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }
        #endregion

        #region Protected members
        protected virtual IRecordingService RecordingService { get; }

        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }
        #endregion

        #region IClientSwimLane
        public override string Id => SwimLaneConstants.RESERVED_RECORDING;
        #endregion

        #region IClientSwimLane
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems()
        {
            IDomainModelResult<ICollection<IRecording>> recordings = await RecordingService.GetUsersRecordings(RecordingsFilter.Reserved, false, SortDirection.Ascending).ConfigureAwait(false);
            // IsSuccessful is tested first, so Result is read only on success. A failed call and
            // an empty list both give an empty lane.
            if (!recordings.IsSuccessful || !recordings.Result.Any())
            {
                return new List<ISwimLaneItem>();
            }

            // The profile is fetched only when there are reservations to show, and its
            // IsManagedNetwork flag is passed to the grouping.
            var clientProfileInfo = await ClientProfileInformationProvider.GetValue().ConfigureAwait(false);
            // The sort direction matches the one used in the request, so grouping keeps the
            // ascending order the service returned.
            return RecordingUtility.GroupAndSortRecordings(recordings.Result, clientProfileInfo.IsManagedNetwork, SortDirection.Ascending)
                .Select(ToSwimLaneItem).Where(item => item != null).ToList();
        }
        #endregion
    }
}
