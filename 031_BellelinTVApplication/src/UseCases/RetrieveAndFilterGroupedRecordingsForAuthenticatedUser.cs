/*
 * Returns the list items for the group a given recording belongs to, along with the current user.
 * A recording that is not part of a series or grouping gets an immediate answer: the user and, if
 * a recording was given, a single item wrapping it. Otherwise the related upcoming and ongoing
 * recordings, the current time and the boot configuration are requested together. The results are
 * then filtered by playability, availability and a last-chance cut-off date, and finally grouped
 * and sorted. Both branches complete one TaskCompletionSource, and the extension call at the end
 * turns web exceptions on its task into a response model.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

#region 3th party namespaces
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
#endregion

#region BOLT namespaces
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModelServices.Enums;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
#endregion

#region .Net namespaces
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
#endregion

namespace Bellelin.TV.Application.UseCases {

   public sealed class RetrieveAndFilterGroupedRecordingsForAuthenticatedUser {
      #region Members
      private readonly IReadOnlyUserProvider _UserProvider;
      private readonly IRecordingService _RecordingService;
      private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
      private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
      private readonly IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;
      #endregion

      #region Constructor
      /// <summary>
      /// Every dependency is required, so a null argument throws ArgumentNullException here rather
      /// than failing later inside a continuation.
      /// </summary>
      public RetrieveAndFilterGroupedRecordingsForAuthenticatedUser(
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
      /// input itself must not be null, because input.Recording is read without a null check on
      /// input; only Recording and Filter are null-tolerant.
      /// </summary>
      public Task<ResponseModel> Execute(InputModel input) {
         var tcs = new TaskCompletionSource<ResponseModel>();

         // The user is fetched first because both the short-circuit response and the full response
         // carry it.
         var userTask = this._UserProvider.GetCurrentUser();

         tcs.ContinueTask(userTask, () => {
            /* Short Circuit 1. */
            var currentUser = userTask.Result;
            // Comparing with != true sends a null Recording down the same path as a recording
            // whose flag is false.
            if (input.Recording?.IsPartOfSeriesOrGrouping != true) {
               var exceptionResponse = new ResponseModel { User = currentUser };
               // With no recording, Result stays unset, so RecordingItems on the response returns
               // null.
               if (input.Recording != null) {
                  exceptionResponse.Result = new DomainModelResult<IList<IRecordingListItem>>(
                     new List<IRecordingListItem> { new RecordingItem(input.Recording) });
               }

               tcs.TrySetResult(exceptionResponse);
               return;
            }

            // All three requests start before any is awaited, so they run concurrently and WhenAll
            // below waits for the slowest.
            var getUserRecordingsTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.UpcomingAndOngoingRecordings, input.Recording);
            var getCurrentTimeTask = _TimeService.GetCurrentTime();
            var getBootConfigTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

            tcs.ContinueTask(Task.WhenAll(getUserRecordingsTask, getCurrentTimeTask, getBootConfigTask), () => {
               /* Short Circuit 2. */
               var response = new ResponseModel { User = currentUser };
               var userRecordingResult = getUserRecordingsTask.Result;
               var recordings = userRecordingResult.Result;
               // A null recording collection from the service leaves Result unset, and the
               // response carries only the user.
               if (recordings != null) {
                  var remainingLastChanceCutOff = getBootConfigTask.Result.ApplicationBehaviourConfigSettings.RemainingDaysLastChanceCutOff;
                  var currentTime = getCurrentTimeTask.Result;
                  // Subtracting the configured days moves the cut-off into the past; with a
                  // setting of 7, filterDate falls seven days before the current time.
                  var filterDate = currentTime.AddDays(-remainingLastChanceCutOff);
                  // A missing Filter passes null for playability and falls back to All for
                  // availability.
                  var filters = RecordingUtility.GetFilters(
                     input.Filter?.FilterPlayable, input.Filter?.AvailabilityFilter ?? RecordingAvailabilityFilter.All, filterDate);

                  recordings = RecordingUtility.FilterRecordings(recordings, filters);
                  // The client profile is read synchronously inside the continuation, and only its
                  // IsManagedNetwork flag is passed on to the grouping step.
                  var clientProfile = _ClientProfileInformationProvider.GetValue().GetAwaiter().GetResult();
                  // Ascending by date. This should not be dependent on the GetUsersRecordingsRequestPutMessage
                  var groupedRecordings = RecordingUtility.GroupAndSortRecordings(recordings, clientProfile.IsManagedNetwork);

                  // When the service result is HTTP-aware, its HTTP responses are copied into the
                  // new result so they stay alongside the grouped list; otherwise a plain domain
                  // result is built.
                  response.Result = userRecordingResult is HttpDomainModelResult<ICollection<IRecording>> httpResult ?
                     new HttpDomainModelResult<IList<IRecordingListItem>>(groupedRecordings, httpResult.HttpResponses.ToArray()) :
                     new DomainModelResult<IList<IRecordingListItem>>(groupedRecordings);
               }

               // TrySetResult rather than SetResult, so a second attempt to complete the task is
               // ignored instead of throwing.
               tcs.TrySetResult(response);
            }, null, null);
         }, null, null);

         return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IList<IRecordingListItem>>();
      }

      #region Nested Types
      /// <summary>
      /// RecordingItems is a shortcut into the wrapped result and yields null whenever Result or
      /// its list is unset.
      /// </summary>
      public class ResponseModel : BaseResponseModel<IList<IRecordingListItem>> {
         #region Properties
         public IUser User { get; set; }

         public IList<IRecordingListItem> RecordingItems {
            get { return Result?.Result; }
         }
         #endregion
      }

      public class InputModel {
         public IRecording Recording { get; set; }

         public GetRecordingsFilterParameters Filter { get; set; }
      }
      #endregion
   }
}
