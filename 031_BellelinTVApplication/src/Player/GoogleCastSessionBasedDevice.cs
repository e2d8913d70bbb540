/*
 * Adapts a discovered Google Cast device to the session-based device contract, forwarding name,
 * model, manufacturer and software version from the wrapped device and always reporting a
 * ChromeCast client type. Session id and lifetime are held locally: the id can be set later
 * through the interface, and the lifetime falls back to four hours. Identity and string equality
 * both come from the wrapped device's Id.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Player
{
	public class GoogleCastSessionBasedDevice : ISessionBasedDevice, IContainer<IGoogleCastDevice>
	{
		protected readonly IGoogleCastDevice GoogleCastDevice;

		IGoogleCastDevice IContainer<IGoogleCastDevice>.ContainedItem => GoogleCastDevice;

		public GoogleCastSessionBasedDevice(IGoogleCastDevice googleCastDevice, string sessionId = null, TimeSpan? sessionLifeTime = null)
		{
			GoogleCastDevice = googleCastDevice ?? throw new ArgumentNullException(nameof(googleCastDevice));
			SessionId = sessionId;
			// A null lifetime becomes four hours, while an explicit TimeSpan.Zero is kept as
			// given.
			SessionLifeTime = sessionLifeTime ?? TimeSpan.FromHours(4);
		}

		string IIdentifiable<string>.Id => Id;

		protected virtual string Id => GoogleCastDevice.Id;
		string ISessionBasedDevice.Name => GoogleCastDevice.FriendlyName;
		string ISessionBasedDevice.Model => GoogleCastDevice.Model;
		string ISessionBasedDevice.Manufacturer => GoogleCastDevice.Manufacturer;
		string ISessionBasedDevice.SoftwareVersion => GoogleCastDevice.SwVersion;

		protected virtual TimeSpan SessionLifeTime { get; set; }
		TimeSpan ISessionBasedDevice.SessionLifeTime => SessionLifeTime;

		ClientDeviceType ISessionBasedDevice.Type => ClientDeviceType.ChromeCast;

		protected virtual string SessionId { get; set; }
		string ISessionBasedDevice.SessionId
		{
			get => SessionId;
			set => SessionId = value;
		}

		protected virtual IEnumerable<IDRMStreamingCapability> StreamCapabilities { get; set; }
		IEnumerable<IDRMStreamingCapability> ISessionBasedDevice.StreamCapabilities
		{
			// Builds a new single-entry list on every read, pairing the Verimatrix multi-rights
			// format with the wrapped device's DRM client id.
			get => new List<IDRMStreamingCapability>()
			{
				new DRMStreamingCapability()
				{
					StreamingFormat = StreamingFormat.Verimatrix_MultiRights,
					DRMClientId = GoogleCastDevice.DrmClientDeviceId
				}
			};
		}

		bool IEquatable<string>.Equals(string other)
		{
			// A null Id yields false for every argument, including null.
			return Id?.Equals(other) ?? false;
		}
	}
}
