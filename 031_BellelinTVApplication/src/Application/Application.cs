/*
 * Drives the application's lifecycle and its interactive setup steps, and leaves the screens to
 * subclasses through abstract hooks. Initialize runs the injected initializer against the IoC
 * container and then sets a reset event. StartUI waits on that event before it checks for forced
 * updates and clock deviation, publishes a boot message and loads the first experience. Pause,
 * resume and home-screen-ready publish timestamped messages on the resolved publisher. Each
 * Handle...Required method stores its event args and passes a subclass callback to a synchronized
 * handler. The matching completion method fills in the result and calls Unlock on that same
 * handler.
 */
namespace Bellelin.TV.Application.Application
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using System.Threading;
	using System.Threading.Tasks;

	using Selberio.Authentication.SelberioConnect;
	using Selberio.Core;

	using Bellelin.AuthenticationManagement.TaskBased;
	using Bellelin.Core;
	using Bellelin.Core.Commands;
	using Bellelin.Core.Diagnostics;
	using Bellelin.Core.HTTP1_1.TaskBased;
	using Bellelin.Core.PublishSubscribePattern.TaskBased;
	using Bellelin.Core.Time.TaskBased;
	using Bellelin.LANLEVIK.Authentication.Connect;
	using Bellelin.TV.Application.Commands;
	using Bellelin.TV.Application.Controllers;
	using Bellelin.TV.Application.Providers;
	using Bellelin.TV.Application.ResponseModels;
	using Bellelin.TV.Application.Services;
	using Bellelin.TV.Application.Services.AppRating;
	using Bellelin.TV.Application.Services.IocService;
	using Bellelin.TV.ConnectIntegration;
	using Bellelin.TV.DomainModel;
	using Bellelin.TV.Messages;

	[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.StyleCop.CSharp.OrderingRules" , "SA1201:ElementsMustAppearInTheCorrectOrder" , Justification = "Reviewed. Suppression is OK here." )]
	public abstract class Application
	{
		#region Attributes

		/// <summary>
		/// Guards the one-time switch of _IsOnHomeScreenReadyCalled in OnHomeScreenReady.
		/// </summary>
		private readonly object _Lock_IsHomeScreenReadyCalled = new object ();

		/// <summary>
		/// Starts unset, and only Initialize sets it, after the initializer completes without
		/// throwing; StartUI waits on it before doing any work.
		/// </summary>
		private readonly AsyncManualResetEvent InitializationFinishedMRE = new AsyncManualResetEvent
		                                                                   (
			                                                                   false
		                                                                   );

		protected readonly ApplicationInitializerBase _applicationInitializer;

		/// <summary>
		/// There is one handler per kind of request, so environment, credential, account, device
		/// and update handling each lock and unlock on their own.
		/// </summary>
		private readonly SynchronizedEventHandler _SynchronizedHandlingEnvironmentSelection = new SynchronizedEventHandler ();

		private readonly SynchronizedEventHandler _SynchronizedHandlingCredentialsRequired = new SynchronizedEventHandler ();

		private readonly SynchronizedEventHandler _SynchronizedHandlingAccountSelection = new SynchronizedEventHandler ();

		private readonly SynchronizedEventHandler _SynchronizedHandlingDeviceRegistration = new SynchronizedEventHandler ();

		private readonly SynchronizedEventHandler _SynchronizedHandlingApplicationUpdateRequest = new SynchronizedEventHandler ();

		protected readonly IIocService _ioCContainer;

		private bool _IsOnHomeScreenReadyCalled;

		[System.Diagnostics.CodeAnalysis.SuppressMessage
		( "Microsoft.StyleCop.CSharp.ReadabilityRules" , "SA1129:DoNotUseDefaultValueTypeConstructors" , Justification
			= "Use the component specific http clients instead of this legacy one"
		)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage" , "CA2214:DoNotCallOverridableMethodsInConstructors" , Justification = "Microsoft Platform has decided to use MessageWebRequestHandler and WebRequestHandler which don't expose a virtual transportsettings property" )]
		[Obsolete( "2018/08/08 should not be used and will be removed. Use the component specific http clients instead." )]
		protected IHttpClient _httpClient;

		private bool _isInitialized;

		/// <summary>
		/// Holds the args of the pending request so the completion method can write the user's
		/// choice back into them; the account and device args are cleared once their handling
		/// returns.
		/// </summary>
		private EnvironmentSelectionRequiredEventArgs _EnvironmentSelectionRequiredEventArgs;

		private AccountSelectionRequiredEventArgs _AccountSelectionRequiredEventArgs;

		private DeviceRegistrationRequiredEventArgs _RegisterDeviceRequiredEventArgs;

		#endregion

		#region Constructors

		public Application
		(
			ApplicationInitializerBase applicationInitializer
			, IIocService ioCContainer = null
		)
		{
			_applicationInitializer = applicationInitializer ?? throw new ArgumentNullException ("applicationInitializer");

			// Uses UnityIocService when no container is passed, and wraps whichever container is
			// used before storing it.
			_ioCContainer = WrapIocService ( ioCContainer ?? new UnityIocService () );
		}

		/// <summary>
		/// This is called from the base constructor, so an override runs before any derived
		/// constructor body has assigned the derived fields.
		/// </summary>
		protected virtual IIocService WrapIocService( IIocService iocService )
		{
			return new TimeoutValueProviderWrappingIoCService ( iocService );
		}

		#endregion

		#region Methods

		[Obsolete( "2019-05-07 Override the one with the cancellationToken" )]
		public virtual Task Initialize()
		{
			return Initialize ( null );
		}

		/// <summary>
		/// Once _isInitialized is set, later calls return at once.
		/// </summary>
		public virtual async Task Initialize( CancellationToken? cancellationToken = null )
		{
			if ( _isInitialized )
			{
				return;
			}

			// Registering this instance first lets the initializer, and what it builds, resolve
			// this Application from the container.
			_ioCContainer.RegisterInstance < Application > ( this );
			try
			{
				await _applicationInitializer.Initialize ( _ioCContainer ).ConfigureAwait(false);
			}
			finally
			{
				// The flag is set even if the initializer throws, so a later call returns without
				// running it again. The exception then propagates past the Set below and leaves
				// the event unset.
				_isInitialized = true;
			}

			InitializationFinishedMRE.Set ();
		}

		[Obsolete( "2019-05-07 Override the one with the cancellationToken" )]
		public virtual Task StartUI()
		{
			return StartUI ( null );
		}

		/// <summary>
		/// Returns an empty DomainModelResult on success. If a WebException appears anywhere in the
		/// inner-exception chain of a failure, it returns a result carrying NoInternetAvailable;
		/// any other failure is rethrown.
		/// </summary>
		public async Task<IDomainModelResult> StartUI( CancellationToken? cancellationToken = null )
		{
			var result = ( IDomainModelResult ) new DomainModelResult ();

			try
			{
				await InitializationFinishedMRE.WaitAsync ().ConfigureAwait ( false );

				// Either check may resolve to null; it is then skipped.
				await CheckForcedUpdate ( cancellationToken ).ConfigureAwait ( false );

				await CheckAcceptableTimeDeviation ( cancellationToken ).ConfigureAwait ( false );

				// The returned task is not awaited, so LoadFirstExperience runs without waiting
				// for the boot message; publish failures are handled inside PublishBootReady.
				PublishBootReady ( cancellationToken );

				LoadFirstExperience ();
			}
			catch ( Exception e )
			{
				// Walks the InnerException links: an exception that wraps an exception that wraps
				// a WebException reaches it in two steps, while a chain without one ends at null.
				while ( (e != null) && !(e is WebException) )
				{
					e = e.InnerException;
				}

				if ( e is WebException )
				{
					result = new DomainModelResult
					(
						new Error ()
						{
							Code = ErrorCode.NoInternetAvailable
						}
					);
				}
				else
				{
					// The bare throw rethrows the exception originally caught, with its stack
					// trace, not the inner exception that e was moved to.
					throw;
				}
			}

			return result;
		}

		[Obsolete( "2019-05-07 Override the one with the cancellationToken" )]
		public virtual Task OnResume()
		{
			return OnResume ( null );
		}

		public virtual Task OnResume( CancellationToken? cancellationToken = null )
		{
			// HTTP clients are reset through the initializer before the focus message is
			// published.
			_applicationInitializer.ResetHttpClients ();
			return PublishOnResume ( cancellationToken );
		}

		[Obsolete( "2019-05-07 Override the one with the cancellationToken" )]
		public virtual Task OnPause()
		{
			return OnPause ( null );
		}

		public virtual Task OnPause( CancellationToken? cancellationToken = null )
		{
			return PublishOnPause ( cancellationToken );
		}

		[Obsolete( "2019-05-07 Override the one with the cancellationToken" )]
		public virtual Task OnHomeScreenReady()
		{
			return OnHomeScreenReady ( null );
		}

		/// <summary>
		/// Only the first call does any work: it returns a task that completes when both the
		/// home-screen-ready publish and the app-rating check finish. Every later call gets a task
		/// that has already completed.
		/// </summary>
		public virtual Task OnHomeScreenReady( CancellationToken? cancellationToken = null )
		{
			Task returnValue = Task.FromResult ( false );

			// Double-checked: the read outside the lock lets later calls skip the lock, and the
			// read inside it stops two concurrent first calls from both starting the work.
			if ( !_IsOnHomeScreenReadyCalled )
			{
				lock ( _Lock_IsHomeScreenReadyCalled )
				{
					if ( !_IsOnHomeScreenReadyCalled )
					{
						_IsOnHomeScreenReadyCalled = true;

						// CheckIfAppRatingIsRequired gives null when no AppRatingInvoker is
						// registered, so a completed task takes its place, because Task.WhenAll
						// rejects a null element.
						returnValue = Task.WhenAll
						(
							PublishOnHomeScreenReady ( cancellationToken ),
							CheckIfAppRatingIsRequired ( cancellationToken ) ?? Task.FromResult ( false )
						);
					}
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Resolves the publisher and time service on each call, reads the current time and passes
		/// all three to the action. If either service is missing, nothing is published. Any
		/// exception from resolving, reading the time or publishing is swallowed here.
		/// </summary>
		protected virtual async Task PublishMessageWithTime
		(
			Func<IPublisher, DateTime, CancellationToken?, Task> publishAction
			, CancellationToken? cancellationToken = null
		)
		{
			try
			{
				var eventBus = _ioCContainer.Resolve<IPublisher>();
				var timeService = _ioCContainer.Resolve <ITimeService>();


				if ((eventBus != null) && (timeService != null))
				{
					var now = await timeService.GetCurrentTime(cancellationToken).ConfigureAwait(false);
					await publishAction
							(eventBus, now, cancellationToken).ConfigureAwait(false);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The four Publish... methods differ only in the message type and its timestamp property.
		/// An exception that reaches their catch is logged when an exception log service is
		/// registered; otherwise it is dropped.
		/// </summary>
		protected virtual async Task PublishOnResume( CancellationToken? cancellationToken = null )
		{
			try
			{
				await PublishMessageWithTime
						(
							(eventBus, now, token) =>
							eventBus.Publish( new AppGotFocusContext ( ) { GotFocusAt = now }, token ),
							cancellationToken
						).ConfigureAwait ( false );
			}
			catch ( Exception exception )
			{
				var log = _ioCContainer.Resolve<ILogService < Exception > > ();

				if ( log == null )
				{
					return;
				}

				log.Log ( exception );
			}
		}

		protected virtual async Task PublishOnPause( CancellationToken? cancellationToken = null )
		{
			try
			{
				await PublishMessageWithTime
						(
							(eventBus, now, token) =>
							eventBus.Publish( new AppLostFocusContext () { LostFocusAt = now }, token ),
							cancellationToken
						).ConfigureAwait ( false );
			}
			catch ( Exception exception )
			{
				var log = _ioCContainer.Resolve<ILogService < Exception > > ();

				if ( log == null )
				{
					return;
				}

				log.Log ( exception );
			}
		}

		protected virtual async Task PublishBootReady( CancellationToken? cancellationToken = null )
		{
			try
			{
				await PublishMessageWithTime
						(
							(eventBus, now, token) =>
							eventBus.Publish( new AppBootContext () { BootedAt = now }, token ),
							cancellationToken
						).ConfigureAwait ( false );
			}
			catch ( Exception exception )
			{
				var log = _ioCContainer.Resolve<ILogService < Exception > > ();

				if ( log == null )
				{
					return;
				}

				log.Log ( exception );
			}
		}

		protected virtual async Task PublishOnHomeScreenReady( CancellationToken? cancellationToken = null )
		{
			try
			{
				await PublishMessageWithTime
						(
							(eventBus, now, token) =>
							eventBus.Publish( new AppBootReadyContext () { BootReadyAt = now }, token ),
							cancellationToken
						).ConfigureAwait ( false );
			}
			catch ( Exception exception )
			{
				var log = _ioCContainer.Resolve<ILogService < Exception > > ();

				if ( log == null )
				{
					return;
				}

				log.Log ( exception );
			}
		}

		protected virtual Task CheckForcedUpdate( CancellationToken? cancellationToken = null )
		{
			return _ioCContainer.Resolve<ForcedUpdateService>()?.CheckForcedUpdate () ?? Task.CompletedTask;
		}

		protected virtual Task CheckAcceptableTimeDeviation( CancellationToken? cancellationToken = null )
		{
			return _ioCContainer.Resolve<TimeDeviationController>()?.CheckAcceptableTimeDeviation () ?? Task.CompletedTask;
		}

		/// <summary>
		/// Stores the args before locking, so that EnvironmentSelected can set
		/// SelectedEnvironmentType on them.
		/// </summary>
		public virtual void HandleEnvironmentSelectionRequired( object sender, EnvironmentSelectionRequiredEventArgs ea )
		{
			try
			{
				_EnvironmentSelectionRequiredEventArgs = ea;

				_SynchronizedHandlingEnvironmentSelection.Lock ( NeedToSelectEnvironment );
			}
			catch ( TaskCanceledException )
			{
				// Thrown when the environment selection was requested multiple times and the handling process had to be cancelled
			}
		}

		public virtual void EnvironmentSelected( EnvironmentType environmentType )
		{
			_EnvironmentSelectionRequiredEventArgs.SelectedEnvironmentType = environmentType;

			_SynchronizedHandlingEnvironmentSelection.Unlock ();
		}

		public void HandleCredentialsRequired( object sender, AuthenticationService.CredentialsRequiredEventArgs ea )
		{
			try
			{
				// The callback passes the authentication URI to the subclass as a string.
				_SynchronizedHandlingCredentialsRequired.Lock ( () => NeedToLogin ( ea.AuthenticationUri.ToString() ) );
			}
			catch ( TaskCanceledException )
			{
				// Thrown when the credentials were requested multiple times and the authentication process had to be cancelled
			}
		}

		/// <summary>
		/// Writes the received code into the stored authentication state, then calls Unlock on the
		/// credentials handler; a null code does nothing, not even Unlock.
		/// </summary>
		public void ReceivedAuthorizationCode( string authorizationCode )
		{
			if ( authorizationCode != null )
			{
				var iAuthenticationState = _ioCContainer.Resolve<IReadOnlyAuthenticationStateProvider> ().GetCurrentState ();

				// Waits synchronously for the current state. Only a state held in an
				// AuthenticationStateWrapper is updated, but Unlock runs either way.
				if ( iAuthenticationState.GetAwaiter ().GetResult () is AuthenticationStateWrapper authenticationStateWrapper )
				{
					// The wrapper holds the OAuth2 state as JSON: it is parsed, given the code,
					// serialized back and stored in a new wrapper, again waiting synchronously.
					var authenticationState = oAuth2AuthenticationState.FromJson ( authenticationStateWrapper.State );

					authenticationState.Code = new oAuth2AuthorizationCode ()
					{
						Code = authorizationCode
					};


					_ioCContainer.Resolve<IAuthenticationStateStorage> ()
							.SetCurrentState ( new AuthenticationStateWrapper ( authenticationState.ToJson ().Stringify () ) )
							.GetAwaiter ()
							.GetResult ();
				}

				_SynchronizedHandlingCredentialsRequired.Unlock ();
			}
		}

		/// <summary>
		/// While the selection runs, the prefilled-accounts command holds the offered accounts and
		/// the select-account command is marked as not switching. Both are restored after Lock
		/// returns, also when it was cancelled.
		/// </summary>
		public virtual void HandleAccountSelectionRequired( object sender, AccountSelectionRequiredEventArgs args )
		{
			_AccountSelectionRequiredEventArgs = args;

			var getPrefilledAccountsCommand = ResolveGetPrefilledAccountsCommand () ;

			getPrefilledAccountsCommand.Accounts = args.AvailableAccounts;

			var selectAccountCommand = ResolveSelectAccountCommand () ;

			selectAccountCommand.IsSwitchingAccount = false;

			try
			{
				_SynchronizedHandlingAccountSelection.Lock
				(
					() => NeedToSelectAccount ( args.AvailableAccounts )
				);
			}
			catch ( TaskCanceledException )
			{
				// AccountSelection requests can only occur once a moment otherwise handling of the previous one might be cancelled
			}


			_AccountSelectionRequiredEventArgs = null;

			getPrefilledAccountsCommand.Accounts = null;

			selectAccountCommand.IsSwitchingAccount = true;


		}

		/// <summary>
		/// Unwraps decorators through DecoratedObject until the concrete
		/// GetPrefilledAccountsCommand is found. A command behind two decorators is reached on the
		/// second pass, and null is returned if the chain ends without it.
		/// </summary>
		private GetPrefilledAccountsCommand ResolveGetPrefilledAccountsCommand()
		{
			var command = _ioCContainer.Resolve<ICommandWithResult < GetPrefilledAccountsResponseModel > > ();

			var getPrefilledAccountsCommand = command as GetPrefilledAccountsCommand;

			while ( getPrefilledAccountsCommand == null )
			{
				if
				(
					!( command is
					 IDecoratorPattern < ICommandWithResult < GetPrefilledAccountsResponseModel > > decorator
					)
				)
				{
					//we've reached the last Decorator

					break;
				}

				command = decorator.DecoratedObject;

				getPrefilledAccountsCommand = command as GetPrefilledAccountsCommand;
			}

			return getPrefilledAccountsCommand;
		}

		/// <summary>
		/// Does the same unwrapping as above, looking for any object that implements
		/// ISelectAccountCommand.
		/// </summary>
		private ISelectAccountCommand ResolveSelectAccountCommand()
		{
			var command = _ioCContainer.Resolve<ICommand < IAccount, Task < SelectAccountResponseModel > > > ();

			var selectAccountCommand = command as ISelectAccountCommand;

			while ( selectAccountCommand == null )
			{
				if (!(command is IDecoratorPattern<ICommand<IAccount, Task<SelectAccountResponseModel>>> decorator))
				{
					//we've reached the last Decorator

					break;
				}

				command = decorator.DecoratedObject;

				selectAccountCommand = command as ISelectAccountCommand;
			}

			return selectAccountCommand;
		}

		public virtual void AccountSelected( IAccount account )
		{
			// Writes the choice into the args that HandleAccountSelectionRequired stored, then
			// releases its handler.
			_AccountSelectionRequiredEventArgs.SelectedAccount = account;

			_SynchronizedHandlingAccountSelection.Unlock ();
		}

		public virtual void HandleDeviceRegistrationRequired
		(
			object sender
			, DeviceRegistrationRequiredEventArgs ea
		)
		{
			try
			{
				_RegisterDeviceRequiredEventArgs = ea;

				_SynchronizedHandlingDeviceRegistration.Lock ( NeedToRegisterDevice );
			}
			catch ( TaskCanceledException )
			{
				// DeviceRegistration requests can only occur once a moment otherwise handling of the previous one might be cancelled
			}

			// Cleared after handling, so a later DeviceRegistered call finds no args to update.
			_RegisterDeviceRequiredEventArgs = null;
		}

		public virtual void DeviceRegistered( IDevice device )
		{
			if ( _RegisterDeviceRequiredEventArgs != null )
			{
				// Registration counts as successful only when the device has a non-empty name; a
				// null device or an empty name gives false.
				_RegisterDeviceRequiredEventArgs.IsRegistrationSuccessful = !string.IsNullOrEmpty ( device?.Name );
			}

			// Unlock is called even when no registration request is pending.
			_SynchronizedHandlingDeviceRegistration.Unlock ();
		}

		public virtual void HandleApplicationUpdateRequest
		(
			object sender
			, UpdateAvailableEventArgs eventArgs
		)
		{
			try
			{
				_SynchronizedHandlingApplicationUpdateRequest.Lock ( () => NeedToUpdateApplication ( eventArgs ) );
			}
			catch ( TaskCanceledException )
			{
				// ApplicationUpdate requests can only occur once a moment otherwise handling of the previous one might be cancelled
			}
		}

		public virtual void NotifyUpdateHandled()
		{
			_SynchronizedHandlingApplicationUpdateRequest.Unlock ();
		}

		/// <summary>
		/// App rating goes straight to the subclass, with no synchronized handler.
		/// </summary>
		public virtual void HandleAppRatingRequest( AppRatingEventArgs eventArgs )
		{
			NeedToRateApplication ( eventArgs );
		}

		public virtual void NotifyAppRatingHandled( AppRatedEventArgs appRatedEventArgs )
		{
			// Does nothing when no AppRatingInvoker is registered.
			_ioCContainer.Resolve<AppRatingInvoker>()?.Handle ( appRatedEventArgs );
		}

		public virtual Task CheckIfAppRatingIsRequired( CancellationToken? cancellationToken = null )
		{
			return _ioCContainer.Resolve<AppRatingInvoker>()?.HandleIfRequired ();
		}

		/// <summary>
		/// Each of these abstract hooks is implemented by the subclass. Each Need... hook is called
		/// from the matching Handle... method, and the result comes back through the public
		/// completion methods above.
		/// </summary>
		protected abstract void LoadFirstExperience();

		protected abstract void NeedToLogin(string authenticationUrl);

		protected abstract void NeedToSelectAccount( ICollection < IAccount > availableAccounts );

		protected abstract void NeedToRegisterDevice();

		protected abstract void NeedToSelectEnvironment();

		protected abstract void NeedToUpdateApplication(UpdateAvailableEventArgs eventArgs);

		protected abstract void NeedToRateApplication(AppRatingEventArgs eventArgs);

		public abstract void HandleTimeDeviationVerified
		(
			DateTime? applicationTime
			, DateTime? correctTime
			, bool isDeviationAcceptable
		);

		#endregion
	}
}
