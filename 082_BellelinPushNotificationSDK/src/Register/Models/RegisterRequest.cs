/*
 * Immutable input for one device registration. The constructor rejects null for every argument,
 * which lets the converters read each property without checks. ApplicationCode and DeviceId end up
 * in the URL path, and the other fields in the JSON body.
 */
using System;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class RegisterRequest
	{
		public virtual string ApplicationCode { get; }

		public virtual string DeviceId { get; }

		public virtual UserType UserType { get; }

		public virtual string UserId { get; }

		public virtual string PushId { get; }

		public virtual OperatingSystem OperatingSystem { get; }

		public virtual string OperatingSystemVersion { get; }

		public virtual Language Language { get; }

		public virtual string ClientVersion { get; }

		/// <summary>
		/// Only null is rejected; empty strings pass. For example, an empty deviceId gives a path
		/// ending in "/device/".
		/// </summary>
		public RegisterRequest(string applicationCode, string deviceId, UserType userType, string userId, string pushId, Language language, OperatingSystem operatingSystem, string operatingSystemVersion, string clientVersion)
		{
            ApplicationCode = applicationCode ?? throw new ArgumentNullException(nameof(applicationCode));
			DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
			UserType = userType ?? throw new ArgumentNullException(nameof(userType));
			UserId = userId ?? throw new ArgumentNullException(nameof(userId));
			PushId = pushId ?? throw new ArgumentNullException(nameof(pushId));
			Language = language ?? throw new ArgumentNullException(nameof(language));
			OperatingSystem = operatingSystem ?? throw new ArgumentNullException(nameof(operatingSystem));
            OperatingSystemVersion = operatingSystemVersion ?? throw new ArgumentNullException(nameof(operatingSystemVersion));
			ClientVersion = clientVersion ?? throw new ArgumentNullException(nameof(clientVersion));
		}
	}
}
