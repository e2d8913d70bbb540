/*
 * Declares the completion events of the authentication service and the protected methods that
 * raise them. Each public request method builds its event arguments inside the response callback
 * and passes them to the matching SafeLaunch method. That method invokes the event only when at
 * least one handler is attached, so raising it with no subscribers does nothing instead of
 * throwing. The methods are virtual, so a subclass can intercept or replace how results are
 * delivered to handlers.
 */
namespace Selberio.Authentication.SelberioConnect
{
	public partial class AuthenticationService
	{
		#region EventHandlers

		// Event Handlers
		public delegate void GetChallengeCompletedEventHandler(AuthenticationService sender, GetChallengeCompletedEventArgs eventArgs);
		public delegate void RegisterClientCompletedEventHandler(AuthenticationService sender, RegisterClientCompletedEventArgs eventArgs);
		public delegate void ExchangeAuthorizationCodeCompletedEventHandler(AuthenticationService sender, ExchangeAuthorizationCodeCompletedEventArgs eventArgs);
		public delegate void RefreshTokenCompletedEventHandler(AuthenticationService sender, RefreshTokenCompletedEventArgs eventArgs);
		/// <summary>
		/// The validate handler receives ValidateAccessTokenCompletedEventArgs, which derives from
		/// a different base than the other four argument types and carries a result and session
		/// instead of a parsed model.
		/// </summary>
		public delegate void ValidateAccessTokenCompletedEventHandler(AuthenticationService sender, ValidateAccessTokenCompletedEventArgs eventArgs);

		// Events
		public event GetChallengeCompletedEventHandler GetChallengeCompleted;
		public event RegisterClientCompletedEventHandler RegisterClientCompleted;
		public event ExchangeAuthorizationCodeCompletedEventHandler ExchangeAuthorizationCodeCompleted;
		public event RefreshTokenCompletedEventHandler RefreshTokenCompleted;
		public event ValidateAccessTokenCompletedEventHandler ValidateAccessTokenCompleted;

		#endregion

		/// <summary>
		/// Called from within the request callback, so handlers run on whatever thread the request
		/// layer uses to deliver the response.
		/// </summary>
		protected virtual void SafeLaunch_GetChallengeCompleted(AuthenticationService sender, GetChallengeCompletedEventArgs eventArgs)
		{
			if (GetChallengeCompleted != null)
			{
				GetChallengeCompleted(sender, eventArgs);
			}
		}

		protected virtual void SafeLaunch_RegisterClientCompleted(AuthenticationService sender, RegisterClientCompletedEventArgs eventArgs)
		{
			if (RegisterClientCompleted != null)
			{
				RegisterClientCompleted(sender, eventArgs);
			}
		}

		protected virtual void SafeLaunch_ExchangeAuthorizationCodeCompleted(AuthenticationService sender, ExchangeAuthorizationCodeCompletedEventArgs eventArgs)
        {
            if (ExchangeAuthorizationCodeCompleted != null)
            {
                ExchangeAuthorizationCodeCompleted(sender, eventArgs);
            }
        }

		protected virtual void SafeLaunch_RefreshTokenCompleted(AuthenticationService sender, RefreshTokenCompletedEventArgs eventArgs)
		{
			if (RefreshTokenCompleted != null)
			{
				RefreshTokenCompleted(sender, eventArgs);
			}
		}

		protected virtual void SafeLaunch_ValidateAccessTokenCompleted(AuthenticationService sender, ValidateAccessTokenCompletedEventArgs eventArgs)
		{
			if (ValidateAccessTokenCompleted != null)
			{
				ValidateAccessTokenCompleted(sender, eventArgs);
			}
		}
	}
}
