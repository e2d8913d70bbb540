/*
 * Watches successful schedule and available-EPG responses for a parent document version and
 * invokes a supplied callback when that version changes. Both response paths feed CheckVersion,
 * which compares against CurrentVersion; the first non-null version is only stored, and a later
 * different one triggers the callback. Results pass through unchanged.
 */
namespace Bellelin.TV.CDNIntegration.InterventionHandlers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.BTA.Model;
    using Bellelin.Core.Intervention.TaskBased;
    using Bellelin.Core.Parameters;
    using Bellelin.TV.EPGCDN.SDK.Intervention.Model;
    using Bellelin.TV.EPGCDN.SDK.Services;
    using Bellelin.TVCDN.SDK.Model.Requests;
    using Bellelin.TVCDN.SDK.Model.Responses;

    public class EPGVersionChangedDetectingInterventionHandler : BaseOnAfterOperationInterventionHandler<IResult<ResponseGetSchedule_v42>>,
                                                                 IOnAfterOperationInterventionHandler<IResult<ResponseGetAvailableEPG_v42>>
    {
        [NotNull] protected virtual Action NotifyEPGVersionChanged { get; }
        /// <summary>
        /// Null until a successful response carries a version; it is changed only by CheckVersion.
        /// </summary>
        protected virtual ulong? CurrentVersion { get; private set; }

        public EPGVersionChangedDetectingInterventionHandler([NotNull] Action notifyEPGVersionChanged)
        {
            NotifyEPGVersionChanged = notifyEPGVersionChanged ?? throw new ArgumentNullException(nameof(notifyEPGVersionChanged));
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> OnAfterOperation(IResult<ResponseGetSchedule_v42> resultOfOperation, CancellationToken? token)
        {
            // Error results and missing nested data are skipped; the null-conditional chain hands
            // null to CheckVersion, which ignores it.
            if(resultOfOperation != null && !resultOfOperation.IsError) CheckVersion(resultOfOperation.Response?.AiringList?.ParentDocumentUpdate);
            return Task.FromResult(resultOfOperation);
        }

        protected virtual Task<IResult<ResponseGetAvailableEPG_v42>> OnAfterOperation(IResult<ResponseGetAvailableEPG_v42> resultOfOperation, CancellationToken? token)
        {
            if(resultOfOperation != null && !resultOfOperation.IsError) CheckVersion(resultOfOperation.Response?.ParentDocumentUpdate);
            return Task.FromResult(resultOfOperation);
        }

        protected virtual void CheckVersion(T_ParentDocumentUpdate response)
        {
            var newVersion = response?.Version;
            var oldVersion = CurrentVersion;

            // Example: with nothing stored, incoming 5 is stored silently; incoming 7 then stores
            // 7 and notifies; a repeated 7 or a null does nothing.
            if(newVersion != null && newVersion != oldVersion)
            {
                var isInitialValue = oldVersion == null;
                {
                    CurrentVersion = newVersion;
                }
                // The version is stored before the callback runs, so code reacting to the
                // notification sees the new CurrentVersion.
                if (!isInitialValue) NotifyEPGVersionChanged();
            }
        }

        /// <summary>
        /// Routes the interface call to the protected virtual overload so subclasses can override
        /// that path.
        /// </summary>
        Task<IResult<ResponseGetAvailableEPG_v42>> IOnAfterOperationInterventionHandler<IResult<ResponseGetAvailableEPG_v42>>.OnAfterOperation(IResult<ResponseGetAvailableEPG_v42> resultOfOperation, CancellationToken? token)
        {
            return OnAfterOperation(resultOfOperation, token);
        }
    }
}
