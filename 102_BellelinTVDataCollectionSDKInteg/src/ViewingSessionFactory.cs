/*
 * Creates a ViewingSession for a streaming session, with an id made of the device identifier and
 * the current time's whole-millisecond offset from the Unix epoch. The system information request
 * is started before the time request is awaited, so both can run together, and both get the same
 * cancellation token. The session keeps the stream's URL and the broadcast position at creation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.Time.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;
using ITimeService = Bellelin.Core.Time.TaskBased.ITimeService;

namespace Bellelin.TV.DataCollectionSDKIntegration
{
    internal class ViewingSessionFactory
    {
        #region Fields

        private ITimeService _TimeService;
        private readonly IValueProvider<ISystemInformation> _ReadOnlySystemInformationProvider;

        #endregion

        #region Constructors

        public ViewingSessionFactory(
            ITimeService timeService,
            IValueProvider<ISystemInformation> readOnlySystemInformationProvider)
        {
            this._TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this._ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
        }

        #endregion

        #region Functions

        public async Task<ViewingSession> CreateViewingSession(
            IStreamingSession streamingSession,
            TimeSpan currentBroadcastPosition,
            CancellationToken? cancellationToken = null)
        {
            if (streamingSession == null) throw new ArgumentNullException(nameof(streamingSession));

            // Not awaited here, so it overlaps the time lookup; it is awaited below.
            var readOnlySystemInformationTask = this._ReadOnlySystemInformationProvider.GetValue(cancellationToken);

            var rootTimeUTC = await this._TimeService.GetCurrentTime(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // Floor drops the fractional part, so 1234.7 ms becomes 1234.
            double epochTimeMs = Math.Floor(rootTimeUTC.DeltaWithUnixEpochTime().TotalMilliseconds);

            var readOnlySystemInformation = await readOnlySystemInformationTask.ConfigureAwait(continueOnCapturedContext: false);
            // A null result gives a null identifier, which string.Format renders as empty, giving
            // an id like "_1234".
            var deviceIdentifier = readOnlySystemInformation?.UniqueDeviceId;

            // For device "abc" at 1234 ms the id is "abc_1234"; the constructor throws if Url is
            // null.
            return new ViewingSession(string.Format("{0}_{1}", deviceIdentifier, epochTimeMs), streamingSession.Url, currentBroadcastPosition);
        }

        #endregion
    }
}
