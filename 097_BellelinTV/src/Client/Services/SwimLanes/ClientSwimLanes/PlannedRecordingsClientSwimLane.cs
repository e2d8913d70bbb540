/*
 * Builds the "SL_PlannedRecording" swim lane from the user's planned recordings. The recordings
 * are fetched ungrouped in descending order. They are grouped and sorted according to whether the
 * client profile reports a managed network, and then converted to swim lane items. A failed or
 * empty fetch gives an empty lane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Client.Models;
using Bellelin.TV.TVBootIntegration.Model;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    /// <inheritdoc />
	public class PlannedRecordingsClientSwimLane : ClientSwimLane
	{
        /// <inheritdoc />
        public override List<string> Ids => new List<string>{
			"SL_PlannedRecording"
		};

        protected virtual IRecordingService RecordingService { get; }

        /// <inheritdoc />
        public PlannedRecordingsClientSwimLane(
			IRecordingService recordingService,
            IValueProvider<ClientProfileInformation> clientProfileInformationProvider
        )
        {
	        // Both dependencies are required. Passing null for either one throws at construction.
	        RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        /// <inheritdoc />
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
		{
            // Grouping is switched off here because RecordingUtility does the grouping below.
            var recordingsResult = await RecordingService.GetUsersRecordings(RecordingsFilter.Planned, groupItems: false, SortDirection.Descending).ConfigureAwait(continueOnCapturedContext: false);
            
            // This check returns early, so the profile provider is only queried when there are
            // recordings to show.
            if (!recordingsResult.IsSuccessful || !recordingsResult.Result.Any())
            {
                return new List<ISwimLaneItem>();
            }

            var clientProfileInformation = await ClientProfileInformationProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false);
            
            // The managed-network flag from the client profile changes how the recordings are
            // grouped and sorted.
            return RecordingUtility.GroupAndSortRecordings(
                recordingsResult.Result,
                clientProfileInformation.IsManagedNetwork
            ).Select(ToSwimLaneItem)
            .Where(item => item != null)
            .ToList();
		}
	}
}
