/*
 * Supplies platform and version details for the Connect client by reading device information once
 * and caching it. ClientPlatform maps the device OS type, ClientVersion formats the app version,
 * and ClientIdentifier is a plain settable value.
 */
using Bellelin.Authentication.Connect;
using Bellelin.DeviceManagement;
using System;
using Selberio.Core.ExceptionHandling;

namespace Bellelin.TV.Application.Providers
{
	public class ConnectMediator: IConnectMediator
    {
		public ConnectMediator(IReadOnlySystemInformationProvider systemInformationProvider)
        {
            if (systemInformationProvider == null)
            {
                throw new ArgumentNullException(nameof(systemInformationProvider));
            }

			_SystemInformationProvider = systemInformationProvider;
        }

		protected IReadOnlySystemInformationProvider _SystemInformationProvider;
		private ISystemInformation _SystemInformation;
		private readonly object _SystemInformationLockObject = new object();

		/// <summary>
		/// Double-checked lazy load: the provider is called again only while the cached value is
		/// null. Because the async call is blocked on, the first caller's thread waits for it.
		/// </summary>
		protected virtual ISystemInformation GetSystemInformation()
		{
			if (_SystemInformation == null)
			{
				lock (_SystemInformationLockObject)
				{
					if (_SystemInformation == null)
					{
						_SystemInformation = _SystemInformationProvider.GetCurrentDeviceInformation().GetAwaiter().GetResult();
					}

				}
			}

			return _SystemInformation;
		}

		ClientPlatform IConnectMediator.ClientPlatform
		{
			get { return ConvertOsTypeToClientPlatform(this.GetSystemInformation().Platform); }
		}

		/// <summary>
		/// Any OS type other than the four listed maps to null.
		/// </summary>
		internal ClientPlatform ConvertOsTypeToClientPlatform(OSType osType)
		{
			switch (osType) 
			{
                case OSType.WinOld:
					return ClientPlatform.Windows;

				case OSType.WinPhone:
					return ClientPlatform.WindowsPhone;

				case OSType.iOS:
					return ClientPlatform.iOS;

				case OSType.Android:
					return ClientPlatform.Android;
			}
			return null;
		}

		public string ClientIdentifier { get; set; }

		string IConnectMediator.ClientVersion
		{
			get
			{
				return new Version (this.GetSystemInformation().AppVersion.Major, this.GetSystemInformation ().AppVersion.Minor).ToString();
			}
		}
	
	}
}
