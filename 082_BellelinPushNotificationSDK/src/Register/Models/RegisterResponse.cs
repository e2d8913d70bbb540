/*
 * Holds the raw HTTP response and an optional error. Success means only that Error is null, so
 * setting Error after construction turns the result into a failure.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.PushNotification.SDK.Register.Models
{
	public class RegisterResponse : IResult
	{
		public RegisterResponse(HttpResponse response) =>
			Response = response ?? throw new ArgumentNullException(nameof(response));

		public bool IsSuccessful => Error == null;

		public IError Error { get; set; }

        public HttpResponse Response { get; set; }

        bool IResult.IsSuccessful => IsSuccessful;

        IError IResult.Error => Error;

        HttpResponse IResult.Response => Response;
    }
}
