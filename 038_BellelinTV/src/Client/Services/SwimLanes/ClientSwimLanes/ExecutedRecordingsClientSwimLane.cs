/*
 * Builds the lane of finished recordings by requesting the user's already-recorded items in
 * descending order. If the call succeeds with at least one recording, the client profile is read.
 * RecordingUtility then groups and sorts the recordings, descending, using the profile's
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
    public class ExecutedRecordingsClientSwimLane : ClientSwimLane
    {
        #region Constructor
        /// <summary>
        /// Both dependencies are required; a null argument throws ArgumentNullException.
        /// </summary>
        public ExecutedRecordingsClientSwimLane(IRecordingService recordingService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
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
        public override string Id => SwimLaneConstants.EXECUTED_RECORDING;
        #endregion

        #region IClientSwimLane
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems()
        {
            IDomainModelResult<ICollection<IRecording>> recordings = await RecordingService.GetUsersRecordings(RecordingsFilter.AlreadyRecorded, false, SortDirection.Descending).ConfigureAwait(false);
            // IsSuccessful is tested first, so Result is read only on success. A failed call and
            // an empty list both give an empty lane.
            if (!recordings.IsSuccessful || !recordings.Result.Any())
            {
                return new List<ISwimLaneItem>();
            }

            // The profile is fetched only when there are recordings to show, and its
            // IsManagedNetwork flag is passed to the grouping.
            var clientProfileInfo = await ClientProfileInformationProvider.GetValue().ConfigureAwait(false);
            return RecordingUtility.GroupAndSortRecordings(recordings.Result, clientProfileInfo.IsManagedNetwork, SortDirection.Descending)
                .Select(ToSwimLaneItem).Where(item => item != null).ToList();
        }
        #endregion
    }
}
