/*
 * Translates an error from the BTA model into a core IError by mapping its string code to an
 * ErrorCode, keeping the source description as details and wrapping the source itself as the inner
 * error. A null source yields null.
 */
using System;
using System.Text;
using Bellelin.TV.Renting.API;
using Bellelin.Core;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// BTAErrorToCoreIErrorConverter
	/// </summary>
	public class BTAErrorToCoreIErrorConverter : IConverter<Bellelin.BTA.Model.Error, IError>
	{
		IError IConverter<Bellelin.BTA.Model.Error, IError>.Convert(Bellelin.BTA.Model.Error source)
		{
			IError result = null;

			if (source != null)
			{
				// Any code not listed in the switch keeps Undefined, but an Error is still built
				// and the source is still wrapped.
				ErrorCode errorCode = ErrorCode.Undefined;

				switch (source.Code)
				{
					// BTAResponseAddDevice
					case "0xbe105306":
						errorCode = ErrorCode.DeviceRegistrationRestrictedDuringGracePeriod;
						break;
					case "0xbe105308":
						errorCode = ErrorCode.DuplicateDeviceName;
						break;
					case "0xbe105305":
						errorCode = ErrorCode.MaximumNumberOfDevicesReached;
						break;

					// BTAResponseGetDetail
					case "0xbe102546":
					// Stacked case labels share one mapping, so either code gives
					// ResourceNotFound.
					case "500003":
						errorCode = ErrorCode.ResourceNotFound;
						break;

					// BTAResponseGetLicense
					case "0xbe100726":
					case "0xbe100569":
					case "0xbe100730":
					case "0xbe100570":
					case "0xbe100562":
						errorCode = ErrorCode.InvalidPin;
						break;

					// BTAResponseGetStreamInstances
					case "0xbe104912":
						errorCode = ErrorCode.MaximumNumberOfStreamInstancesReached;
						break;

					// BTAResponseRequestMovie
					case "0xbe104845":
						errorCode = ErrorCode.ContentIsNotAllowedAtThisLocation;
						break;
					case "0xbe105500":
						errorCode = ErrorCode.GeolocationFraud;
						break;
					case "0xbe105502":
						errorCode = ErrorCode.GeolocationLocationMissing;
						break;
				}

				// The raw source code stays reachable through InnerError even when Code is
				// Undefined.
				result = new Error
				{
					Code = errorCode,
					Details = source.Description,
					InnerError = new BTA.Bridge.Error(source)
				};
			}

			return (result);
		}
	}
}
