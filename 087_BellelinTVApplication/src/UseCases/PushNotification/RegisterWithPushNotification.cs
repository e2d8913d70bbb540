/*
 * Asks the push notification service to register and reports the outcome as a ResponseModel whose
 * Error is null on success.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.PushNotification.SDK.Services;

namespace Bellelin.TV.Application.UseCases.PushNotification
{
	public sealed class RegisterWithPushNotification
	{
		private readonly IPushNotificationService _pushNotificationService;
		private readonly IValueProvider<string> _applicationIdProvider;
		private readonly IValueProvider<string> _deviceIdProvider;
		private readonly IConverter<Bellelin.PushNotification.SDK.IResult, IResult> _resultConverter;

		public RegisterWithPushNotification(IPushNotificationService pushNotificationService, IValueProvider<string> applicationIdProvider, IValueProvider<string> deviceIdProvider, IConverter<Bellelin.PushNotification.SDK.IResult, IResult> resultConverter)
		{
			_pushNotificationService = pushNotificationService;
			_applicationIdProvider = applicationIdProvider;
			_deviceIdProvider = deviceIdProvider;
			_resultConverter = resultConverter;
		}

		public async Task<ResponseModel> Execute(InputModel inputModel, CancellationToken? cancellationToken)
		{
			try
			{
				// Register receives null as its first argument. The SDK result is converted, and
				// only its Error is kept; a null conversion leaves Error null.
				var result = await _pushNotificationService.Register(null, cancellationToken).ConfigureAwait(false);
				return new ResponseModel { Error = _resultConverter.Convert(result)?.Error };
			}
			catch (Exception ex)
			{
				// Any exception becomes an Error holding the exception message, so callers get a
				// failed response rather than a thrown exception.
				return new ResponseModel{Error = new Error { Details = ex.Message }};
			}
		}

		public class InputModel
		{
			public string PushId { get; set; }
		}

		public class ResponseModel : IResult
		{
			/// <summary>
			/// Success comes only from Error being null.
			/// </summary>
			public bool IsSuccessful => Error == null;
			public Error Error { get; set; }
		}
	}
}
