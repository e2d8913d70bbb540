/*
 * Submits an app rating through the injected log service and returns a UserRating record when the
 * submission succeeds. Rate first builds the request parameters, which reads the clock and
 * converts the platform to an OS type. It then submits the request and checks the response's error
 * flag. On success it reads the clock a second time to stamp the result, and on failure it throws
 * with the HTTP status. Fetching ratings and updating a rating are not supported. The score range
 * is a fixed instance returned right away.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.AppRating.Model;
using Bellelin.TV.AppRating.Model.Enumerations;
using Bellelin.TV.AppRating.Model.Messages;
using Bellelin.TV.AppRating.Services;
using Bellelin.TV.DomainModel.AppRating;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.AppRatingIntegration.Model;
using Bellelin.TV.AppRatingIntegration.ContextMappers;

namespace Bellelin.TV.AppRatingIntegration.Services.InternetClient
{
	public class AppRatingService : IAppRatingService
	{
		#region Privadet

		private readonly ILogAppRatingService _LogAppRatingService;
		private readonly IReadOnlyTimeService _ReadOnlyTimeService;
		private readonly IConverter<IPlatform, OSType> _PlatformToOSTypeContextMapper;

		#endregion

		#region Properties

		protected virtual ILogAppRatingService LogAppRatingService
		{
			get
			{
				return _LogAppRatingService;
			}
		}

		protected virtual IReadOnlyTimeService ReadOnlyTimeService
		{
			get
			{
				return _ReadOnlyTimeService;
			}
		}

		protected virtual IConverter<IPlatform, OSType> PlatformToOSTypeContextMapper
		{
			get
			{
				return _PlatformToOSTypeContextMapper;
			}
		}

		#endregion

		#region Construction
		public AppRatingService(ILogAppRatingService logAppRatingService, IReadOnlyTimeService readOnlyTimeService)
		{
			_LogAppRatingService = logAppRatingService ?? throw new ArgumentNullException(nameof(logAppRatingService));
			_ReadOnlyTimeService = readOnlyTimeService ?? throw new ArgumentNullException(nameof(readOnlyTimeService));

			// The mapper is built here and not taken as a parameter, so only the two other
			// dependencies are injected.
			_PlatformToOSTypeContextMapper = new PlatformToOSTypeContextMapper();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Calling this always throws NotSupportedException, so callers cannot read ratings back
		/// through this service.
		/// </summary>
		Task<IList<IUserRating>> IAppRatingService.GetRatings(IUser user, IApp app, CancellationToken? cancellationToken)
		{
			throw new NotSupportedException();
		}

		Task<IRange<uint>> IAppRatingService.GetScoreRange(CancellationToken? cancellationToken)
		{
			// Completes synchronously and creates a new ScoreRange on every call, with no remote
			// request.
			return Task.FromResult<IRange<uint>>(new ScoreRange());
		}

		Task<IUserRating> IAppRatingService.Rate(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken)
		{
			return Rate(user, app, systemInformation, rating, cancellationToken);
		}

		/// <summary>
		/// Awaits use ConfigureAwait(false), so each continuation may resume off the caller's
		/// synchronization context. Any exception from building the parameters, such as an unknown
		/// platform, escapes before anything is submitted.
		/// </summary>
		protected virtual async Task<IUserRating> Rate(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken)
		{
			LogAppRatingRequestParameters logAppRatingRequestParameters = await CreateLogAppRatingRequestParameters(user, app, systemInformation, rating, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

			LogAppRatingResult logAppRatingResult = await _LogAppRatingService.SubmitRating(logAppRatingRequestParameters, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

			if (logAppRatingResult.Response.IsError == false)
			{
				return new UserRating
				{
					App = app,
					Rating = rating,
					SystemInformation = systemInformation,
					Timestamp = await _ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(continueOnCapturedContext: false),
					User = user
				};
			}

			// Any error response ends here, with a message such as "500: Internal Server Error"
			// built from the status code and the reason phrase.
			throw new InvalidOperationException($"{logAppRatingResult.Response.HttpResponse.StatusCode.Code}: {logAppRatingResult.Response.HttpResponse.StatusCode.ReasonPhrase}");
		}

		/// <summary>
		/// Maps the rating title and comment to the subject and message, and the user, app and
		/// system details to the technical info. DateTime takes .Value of the clock's nullable
		/// result, so a null time throws InvalidOperationException before the message is built.
		/// </summary>
		protected virtual async Task<LogAppRatingRequestParameters> CreateLogAppRatingRequestParameters(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken)
		{
			var logAppRatingMessage = new LogAppRatingMessage(
				formFeedback: new FormFeedback()
				{
					Subject = rating.Title,
					Message = rating.Comment,
					Email = user.Email,
					TechnicalInfo = new TechnicalInfo()
					{
						AccountNumber = user?.Id,
						AppVersion = app?.Version,
						DeviceModel = systemInformation?.DeviceModel, 
						OSType = _PlatformToOSTypeContextMapper?.Convert(systemInformation.Platform),
						OSVersion = systemInformation?.PlatformVersion,
						DateTime = (await _ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(continueOnCapturedContext: false)).Value
					}
				});

			return new LogAppRatingRequestParameters(logAppRatingMessage);
		}

		/// <summary>
		/// Also throws NotSupportedException, so a stored rating cannot be changed through this
		/// service.
		/// </summary>
		Task<IUserRating> IAppRatingService.UpdateRating(IUserRating userRating, IRating rating, CancellationToken? cancellationToken)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
