/*
 * Wraps the HTTP response of each authentication request in an event-argument object that the
 * service hands to its completion events. The base class records the request id and marks success
 * when the status is OK. For a Bad Request status it also tries to parse an error body; a null
 * response leaves both success and error unset. Each derived class parses its typed result from
 * the response body the first time its property is read, and only when the request succeeded. It
 * then caches that outcome, so later reads do not parse again.
 */
using System;
using System.Net;
using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
	public class BaseRequestCompletedEventArgs : BaseHttpRequestCompletedEventArgs
	{
		protected BaseRequestCompletedEventArgs(Guid requestId, HttpResponse response) :
			base(response)
		{
			this.RequestId = requestId;

			// Attempt to detect if the request succeeded
			if (response != null)
			{
				// RequestSucceeded stays null when the response is null, so the derived classes
				// read it with GetValueOrDefault(false) and treat that case as a failure.
				this.RequestSucceeded = response.HttpStatusCode == HttpStatusCode.OK;

				if (response.HttpStatusCode == HttpStatusCode.BadRequest)
				{
					Error = ParseError();
				}
			}
		}

		public Guid RequestId { get; set; }

		public bool? RequestSucceeded { get; protected set; }
		public oAuth2Error Error { get; protected set; }

		/// <summary>
		/// Any exception from parsing is swallowed and yields null, so a Bad Request with an
		/// unreadable body leaves Error null instead of failing the constructor.
		/// </summary>
		protected virtual oAuth2Error ParseError()
		{
			try
			{
				var responseContent = Response.ContentBody;

				return ModelFactory.ParseOAuth2Error(Response.ContentBody);
			}
			catch (Exception)
			{
				return null;
			}
		}
	}

	#region EventArgs

	public class GetChallengeCompletedEventArgs : BaseRequestCompletedEventArgs
	{
		internal GetChallengeCompletedEventArgs(Guid requestId, HttpResponse response) :
			base(requestId, response)
		{
		}

		private bool _IsParsed;

		private oAuth2Challenge _Challenge;
		public oAuth2Challenge Challenge
		{
			get
			{
				if (!_IsParsed)
				{
					ParseResponse();
				}

				return _Challenge;
			}

			private set
			{
				_Challenge = value;
			}
		}

		private void ParseResponse()
		{
			if (!_IsParsed)
			{
				if (RequestSucceeded.GetValueOrDefault(false))
				{
					Challenge = ModelFactory.ParseOAuth2Challenge(Response.ContentBody);
				}
	
				// The flag is set even when the request failed, so a failed request is never
				// parsed again and Challenge stays null on every read.
				_IsParsed = true;
			}
		}
	}
	
	public class RegisterClientCompletedEventArgs : BaseRequestCompletedEventArgs
	{
		internal RegisterClientCompletedEventArgs(Guid requestId, HttpResponse response) :
			base(requestId, response)
		{
		}

		private bool _IsParsed;

		private oAuth2Client _Client;
		public oAuth2Client Client
		{
			get
			{
				if (!_IsParsed)
				{
					ParseResponse();
				}

				return _Client;
			}
			private set
			{
				_Client = value;
			}
		}

		private void ParseResponse()
		{
			if (!_IsParsed)
			{
				if (RequestSucceeded.GetValueOrDefault(false))
				{
					Client = ModelFactory.ParseOAuth2Client(Response.ContentBody);
				}

				_IsParsed = true;
			}
		}
	}

	public class ExchangeAuthorizationCodeCompletedEventArgs : BaseRequestCompletedEventArgs
	{
		internal ExchangeAuthorizationCodeCompletedEventArgs(Guid requestId, HttpResponse response) :
			base(requestId, response)
		{
		}

		private bool _IsParsed;

		private oAuth2Token _Token;
		public oAuth2Token Token
		{
			get
			{
				if (!_IsParsed)
				{
					ParseResponse();
				}

				return _Token;
			}
			private set
			{
				_Token = value;
			}
		}

		private void ParseResponse()
		{
			if (!_IsParsed)
			{
				if (RequestSucceeded.GetValueOrDefault(false))
				{
					Token = ModelFactory.ParseOAuth2Token(Response.ContentBody);
				}

				_IsParsed = true;
			}
		}
	}

	public class RefreshTokenCompletedEventArgs : BaseRequestCompletedEventArgs
	{
		internal RefreshTokenCompletedEventArgs(Guid requestId, HttpResponse response) :
			base(requestId, response)
		{
		}

		private bool _IsParsed;

		private oAuth2Token _Token;
		public oAuth2Token Token
		{
			get
			{
				if (!_IsParsed)
				{
					ParseResponse();
				}

				return _Token;
			}
			private set
			{
				_Token = value;
			}
		}

		private void ParseResponse()
		{
			if (!_IsParsed)
			{
				if (RequestSucceeded.GetValueOrDefault(false))
				{
					// Refresh uses the same token parser as the authorization code exchange, so
					// both argument types expose a Token built the same way from the body.
					Token = ModelFactory.ParseOAuth2Token(Response.ContentBody);
				}

				_IsParsed = true;
			}
		}
	}
	#endregion

}
