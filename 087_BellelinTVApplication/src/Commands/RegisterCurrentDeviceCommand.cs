/*
 * Command that registers the current device through a device manager and reduces the outcome to a
 * single bool.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands {

    public class RegisterCurrentDeviceCommand : BaseCommand< bool > {

        public RegisterCurrentDeviceCommand( IDeviceManager deviceManager ) {
            // A missing device manager is rejected at construction, rather than surfacing on first
            // execution.
            this.DeviceManager = deviceManager ?? throw new ArgumentNullException( nameof( deviceManager ) );
        }

        protected virtual IDeviceManager DeviceManager { get; }

        #region BaseCommand Members

        protected override async Task< bool > Execute( CancellationToken? token = null ) {

            // ConfigureAwait(false) lets the continuation run without the captured context. The
            // token given to Execute is not passed to RegisterCurrentDevice.
            var result = await DeviceManager.RegisterCurrentDevice().ConfigureAwait( false );

            // Only the Succeeded flag is returned, and anything else in the outcome is dropped.
            return result.Succeeded;

        }

        protected override bool CanExecute() {
            return true;
        }
        #endregion BaseCommand Members
    }
}
