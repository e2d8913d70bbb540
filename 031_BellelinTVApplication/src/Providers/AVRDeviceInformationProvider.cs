/*
 * Produces device information for the current device by asking the system information provider for
 * its data, converting that with the injected mapper, and writing a fixed app key onto the
 * converted object. GetDeviceInformation creates a TaskCompletionSource, hands the system
 * information task and a callback to ContinueTask, and completes the source from inside that
 * callback. Both collaborators are required by the constructor. They are read through protected
 * virtual properties, so a subclass can swap either one for every later call.
 */
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVRDeviceInformationProvider : IReadOnlyDeviceInformationProvider
    {
        #region Constants

        /// <summary>
        /// Fixed key written onto every converted result, so all callers of this provider see the
        /// same AppKey.
        /// </summary>
        private const string KEY_APP = "NTE";
        
        #endregion

        #region Fields

        private readonly IReadOnlySystemInformationProvider _SystemInformationProvider;

        private readonly IConverter<ISystemInformation, DeviceInformation> _SystemInformationContextMapper;
        #endregion

        #region Properties

        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider => _SystemInformationProvider;

        protected virtual IConverter<ISystemInformation, DeviceInformation> SystemInformationContextMapper => _SystemInformationContextMapper;


        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AVRDeviceInformationProvider(

            IReadOnlySystemInformationProvider systemInformationProvider,

            IConverter<ISystemInformation, DeviceInformation> systemInformationContextMapper
            )
        {
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));

            _SystemInformationContextMapper = systemInformationContextMapper ?? throw new ArgumentNullException(nameof(systemInformationContextMapper));


        }

        #endregion

        #region Implementation

        /// <summary>
        /// Explicit interface implementation, reachable only through an
        /// IReadOnlyDeviceInformationProvider reference.
        /// </summary>
        Task<DeviceInformation> IReadOnlyDeviceInformationProvider.GetDeviceInformation()
        {
			TaskCompletionSource<DeviceInformation> tcs = new TaskCompletionSource<DeviceInformation>();

			Task<ISystemInformation> getSystemInfoTask = SystemInformationProvider.GetCurrentDeviceInformation();

			tcs.ContinueTask(getSystemInfoTask, () => {
				ISystemInformation systemInformation = getSystemInfoTask.Result;

				var convertedDevice = SystemInformationContextMapper.Convert(systemInformation);

				// Assigned after conversion, so it overwrites any AppKey the mapper may have set.
				convertedDevice.AppKey = KEY_APP;

				tcs.TrySetResult(convertedDevice);

			});
			// Callers get the completion source's task, which finishes once the callback above
			// sets the converted result.
			return tcs.Task;
		}

		#endregion
    }
}
