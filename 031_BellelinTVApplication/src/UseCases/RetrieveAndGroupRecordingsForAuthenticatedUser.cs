/*
 * Fetches the current user's recordings that match a given filter and returns them filtered,
 * grouped and sorted, together with the user. The user is awaited first. The recordings, current
 * time and boot configuration requests then start together and are awaited as a group.
 * DomainModelResultFactory.Create builds the response result from the service result and a mapping
 * lambda. The lambda applies the playability, availability and last-chance cut-off filters, then
 * groups and sorts. Execute wraps the async work so web exceptions become a response model.
 */
#region 3th party namespaces
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModelServices.Enums;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
#endregion

#region BOLT namespaces
using Bellelin.TV.DomainModelServices;

using Bellelin.TV.DomainModel;
#endregion

#region .Net namespaces
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
#endregion

namespace Bellelin.TV.Application.UseCases {

   public sealed class RetrieveAndGroupRecordingsForAuthenticatedUser {
      #region Members
      private readonly IReadOnlyUserProvider _UserProvider;
      private readonly IRecordingService _RecordingService;
      private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
      private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
      private readonly IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;
      #endregion

      #region Constructor
      public RetrieveAndGroupRecordingsForAuthenticatedUser(
            IReadOnlyUserProvider userProvider,
            IRecordingService recordingService,
            IReadOnlyTimeService<Task<DateTime>> timeService,
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IValueProvider<ClientProfileInformation> clientProfileInformationProvider) {
         this._UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
         this._RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
         this._TimeService = timeService ?? throw new ArgumentNullException("timeService");
         this._BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
         this._ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
      }
      #endregion

      /// <summary>
      /// Callers receive a response model instead of a faulted task when a web exception surfaces
      /// inside ExecuteAsync.
      /// </summary>
      public Task<ResponseModel> Execute(InputModel input) {
         return ExecuteAsync(input).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IList<IRecordingListItem>>();
      }

      #region Private Methods
      /// <summary>
      /// ConfigureAwait(false) on each await lets the continuations run without returning to the
      /// caller's synchronization context.
      /// </summary>
      private async Task<ResponseModel> ExecuteAsync(InputModel input) {
         var currentUser = await _UserProvider.GetCurrentUser().ConfigureAwait(false);
         // input.RecordingsFilter selects which recordings the service returns, before any local
         // filtering.
         var getUserRecordingsTask = this._RecordingService.GetUsersRecordings(input.RecordingsFilter, false);
         var getCurrentTimeTask = this._TimeService.GetCurrentTime();
         var getBootConfigTask = this._BootConfigurationSettingsService.GetBootConfigurationSettings();

         // Awaiting WhenAll guarantees that the .Result reads in the lambda below find completed
         // tasks.
         await Task.WhenAll(getUserRecordingsTask, getCurrentTimeTask, getBootConfigTask).ConfigureAwait(false);

         var response = new ResponseModel { User = currentUser };
         // Create receives the service result and a mapper over its recordings, and the mapper's
         // return value becomes the list inside the new result.
         response.Result = DomainModelResultFactory.Create(
            getUserRecordingsTask.Result, recordings => {
               if (recordings != null) {
                  var remainingLastChanceCutOff = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                  var currentTime = getCurrentTimeTask.Result;
                  // With a configured cut-off of 3, filterDate is three days before the current
                  // time.
                  var filterDate = currentTime.AddDays(-remainingLastChanceCutOff);
                  // Unset filter properties pass null for playability and fall back to All for
                  // availability.
                  var filters = RecordingUtility.GetFilters(input?.FilterPlayable,
                     input?.AvailabilityFilter ?? RecordingAvailabilityFilter.All, filterDate);

                  recordings = RecordingUtility.FilterRecordings(recordings, filters);
                  // The profile is read synchronously, and its IsManagedNetwork flag controls how
                  // the grouping step treats recordings.
                  var clientProfile = _ClientProfileInformationProvider.GetValue().GetAwaiter().GetResult();
                  // Ascending by date. This should not be dependent on the GetUsersRecordingsRequestPutMessage
                  return RecordingUtility.GroupAndSortRecordings(recordings, clientProfile.IsManagedNetwork);
               }
               // Null recordings map to a null list rather than an empty one.
               return null;
            });

         return response;
      }
      #endregion

      #region Nested Types
      public class ResponseModel : BaseResponseModel<IList<IRecordingListItem>> {
         #region Properties
         public IUser User { get; set; }
         #endregion

         #region Constructor
         public ResponseModel() {

         }
         #endregion
      }

      /// <summary>
      /// Extends the shared filter parameters with the RecordingsFilter that is sent to the
      /// service.
      /// </summary>
      public class InputModel : GetRecordingsFilterParameters  {
         public RecordingsFilter RecordingsFilter { get; set; }
      }
      #endregion
   }
}
