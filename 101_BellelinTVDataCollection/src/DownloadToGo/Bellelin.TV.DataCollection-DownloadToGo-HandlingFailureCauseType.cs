/*
 * Lists the causes a download handling step can fail with, as a sealed class of fixed instances
 * rather than an enum, so each one carries a string code. The private constructor rejects null,
 * and only the static fields create instances, so callers can compare them by reference.
 * FailureCauseErrorHandlingParameter requires a non-null instance, which rules out Undefined
 * there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public sealed class HandlingFailureCauseType
	{
		HandlingFailureCauseType(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}


		/// <summary>
		/// Internal, so only code in this assembly reads the code string.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Null, so any constructor that null-checks this type rejects it.
		/// </summary>
		public static readonly HandlingFailureCauseType Undefined = null;
		public static readonly HandlingFailureCauseType DownloadQuotaExceeded = new HandlingFailureCauseType("DOWNLOAD_QUOTA_EXCEEDED");
		public static readonly HandlingFailureCauseType ContentItemInactive = new HandlingFailureCauseType("CONTENT_ITEM_INACTIVE");
		public static readonly HandlingFailureCauseType ContentItemNotRented = new HandlingFailureCauseType("CONTENT_ITEM_NOT_RENTED");
		public static readonly HandlingFailureCauseType ContentItemNotSubscribed = new HandlingFailureCauseType("CONTENT_ITEM_NOT_SUBSCRIBED");
		public static readonly HandlingFailureCauseType ServiceNotAvailable = new HandlingFailureCauseType("SERVICE_NOT_AVAILABLE");
		public static readonly HandlingFailureCauseType GeolocationCheck = new HandlingFailureCauseType("GEOLOCATION_CHECK");
		public static readonly HandlingFailureCauseType UrlEmpty = new HandlingFailureCauseType("URL_EMPTY");
		public static readonly HandlingFailureCauseType StreamingServiceInvalid = new HandlingFailureCauseType("STREAMING_SERVICE_INVALID");
		public static readonly HandlingFailureCauseType DeviceNotRegistered = new HandlingFailureCauseType("DEVICE NOT REGISTERED");
		public static readonly HandlingFailureCauseType DrmClientNotRegistered = new HandlingFailureCauseType("DRM_CLIENT_NOT_REGISTERED");


		/// <summary>
		/// Built after all instance fields in textual order, so none of its entries is null. It
		/// omits Undefined and holds ten entries.
		/// </summary>
		public static readonly IReadOnlyList<HandlingFailureCauseType> Values = new ReadOnlyCollection<HandlingFailureCauseType>(new[]
		{
			DownloadQuotaExceeded,
			ContentItemInactive,
			ContentItemNotRented,
			ContentItemNotSubscribed,
			ServiceNotAvailable,
			GeolocationCheck,
			UrlEmpty,
			StreamingServiceInvalid,
			DeviceNotRegistered,
			DrmClientNotRegistered
		});
	}
}
