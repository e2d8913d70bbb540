/*
 * Builds a swim lane from the user's recordings whose status is pending or in progress, newest
 * first. A failed or empty recordings result short-circuits to an empty list, so the client
 * profile provider is only queried when there is something to show. The profile's IsManagedNetwork
 * flag is passed to RecordingUtility.GroupAndSortRecordings, each resulting entry is converted
 * with ToSwimLaneItem, and entries that convert to null are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.VODCatalog.Model;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    public class ExecutedRecordingsClientSwimLane : ClientSwimLane
    {
        /// <summary>
        /// A new single-element list is built on every read, so callers can modify it without
        /// affecting later reads.
        /// </summary>
        public override List<string> Ids => new List<string>{ "SL_ExecutedRecording" };

        protected virtual IRecordingService RecordingService { get; }

        public ExecutedRecordingsClientSwimLane(IRecordingService recordingService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
        {
            // The two status flags are combined with a bitwise OR so that one call returns both
            // states.
            var recordingsResult = await RecordingService
                                         .GetUsersRecordings(RecordingsFilter.StatusPending | RecordingsFilter.StatusInProgress, false, SortDirection.Descending)
                                         .ConfigureAwait(false);
            if (!recordingsResult.IsSuccessful || !recordingsResult.Result.Any())
                return new List<ISwimLaneItem>();

            var clientProfileInformation = await ClientProfileInformationProvider.GetValue().ConfigureAwait(false);

            // Sorting is requested descending again here, so any regrouping keeps the newest-first
            // order of the fetch.
            return RecordingUtility.GroupAndSortRecordings(recordingsResult.Result, clientProfileInformation.IsManagedNetwork, SortDirection.Descending)
                                   .Select(ToSwimLaneItem).Where(item => item != null).ToList();
        }
    }
}
