/*
 * Implements IAppRatingService explicitly, forwarding every call to a protected virtual method so
 * subclasses can replace any step. Submitting a rating is the only working operation. Rate builds
 * feedback plus technical details, sends them through the log service, and returns a timestamped
 * UserRating when the response is not an error. Listing and updating ratings throw
 * NotSupportedException, and the score range is the fixed ScoreRange.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.AppRating.Model;
using Bellelin.TV.AppRating.Model.Enumerations;
using Bellelin.TV.AppRating.Model.Messages;
using Bellelin.TV.AppRating.Services;
using Bellelin.TV.AppRatingIntegration.ContextMappers;
using Bellelin.TV.AppRatingIntegration.Model;
using Bellelin.TV.DomainModel.AppRating;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.AppRatingIntegration.Services.InternetClient
{
	public class AppRatingService : IAppRatingService
	{
		/// <summary>
		/// Public entry point that supplies the default platform mapper.
		/// </summary>
		public AppRatingService(ILogAppRatingService logAppRatingService, ITimeService timeService)
			: this(logAppRatingService, timeService, new PlatformToOSTypeContextMapper())
		{
		}

		/// <summary>
		/// Lets subclasses inject their own converter; any null argument throws
		/// ArgumentNullException.
		/// </summary>
		protected AppRatingService(ILogAppRatingService logAppRatingService, ITimeService timeService, IConverter<IPlatform, OSType> platformToOSTypeContextMapper)
		{
			this.LogAppRatingService = logAppRatingService ?? throw new ArgumentNullException(nameof(logAppRatingService));
			this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
			this.PlatformToOSTypeContextMapper = platformToOSTypeContextMapper ?? throw new ArgumentNullException(nameof(platformToOSTypeContextMapper));
		}

		protected virtual ILogAppRatingService LogAppRatingService { get; }

		protected virtual ITimeService TimeService { get; }

		protected virtual IConverter<IPlatform, OSType> PlatformToOSTypeContextMapper { get; }

		/// <summary>
		/// Not being async, this throws at call time instead of returning a faulted task;
		/// UpdateRating behaves the same way.
		/// </summary>
		protected virtual Task<IList<IUserRating>> GetRatings(IUser user, IApp app, CancellationToken? cancellationToken)
		{
			throw new NotSupportedException();
		}

		protected virtual Task<IRange<uint>> GetScoreRange(CancellationToken? cancellationToken)
		{
			// The cast is needed because Task.FromResult would otherwise give Task<ScoreRange>,
			// which does not convert to Task<IRange<uint>>.
			return Task.FromResult((IRange<uint>)new ScoreRange());
		}

		protected virtual async Task<IUserRating> Rate(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken)
		{
			LogAppRatingRequestParameters logAppRatingRequestParameters = await this.CreateLogAppRatingRequestParameters(user, app, systemInformation, rating, cancellationToken).ConfigureAwait(false);

			RequestResult<HttpResponseLogAppRating> logAppRatingResult = await this.LogAppRatingService.SubmitRating(logAppRatingRequestParameters, cancellationToken).ConfigureAwait(false);

			// Only Response.IsError decides success; when it is false, nothing else in the result
			// is inspected.
			if (!logAppRatingResult.Response.IsError)
			{
				UserRating userRating = new UserRating
				{
					App = app,
					Rating = rating,
					SystemInformation = systemInformation,
					User = user
				};

				// The time is read again here, separately from the DateTime sent in the technical
				// info, so the two values can differ.
				userRating.Timestamp = await this.TimeService.GetCurrentTime().ConfigureAwait(false);

				return userRating;
			}

			// The message has the form "code: reason phrase" from the failed HTTP response.
			throw new InvalidOperationException($"{logAppRatingResult.Response.HttpResponse.StatusCode.Code}: {logAppRatingResult.Response.HttpResponse.StatusCode.ReasonPhrase}");
		}

		protected virtual Task<IUserRating> UpdateRating(IUserRating userRating, IRating rating, CancellationToken? cancellationToken)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Rating and user must be non-null, because Title, Comment and Email are read without
		/// checks. SystemInformation must also be non-null, since its Platform is passed to the
		/// mapper directly. A platform name the mapper does not know throws from here.
		/// </summary>
		protected virtual async Task<LogAppRatingRequestParameters> CreateLogAppRatingRequestParameters(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken)
		{
			FormFeedback formFeedback = new FormFeedback
			{
				Subject = rating.Title,
				Message = rating.Comment,
				Email = user.Email
			};

			TechnicalInfo technicalInfo = new TechnicalInfo
			{
				AccountNumber = user?.Id,
				AppVersion = app?.Version,
				DeviceModel = systemInformation?.DeviceModel,
				OSType = this.PlatformToOSTypeContextMapper?.Convert(systemInformation.Platform),
				OSVersion = systemInformation?.PlatformVersion,
				DateTime = await this.TimeService.GetCurrentTime().ConfigureAwait(false)
			};

			// Technical info is attached after both objects exist, and the whole feedback is then
			// wrapped as message and request parameters.
			formFeedback.TechnicalInfo = technicalInfo;

			LogAppRatingMessage logAppRatingMessage = new LogAppRatingMessage(formFeedback);

			LogAppRatingRequestParameters logAppRatingRequestParameters = new LogAppRatingRequestParameters(logAppRatingMessage);

			return logAppRatingRequestParameters;
		}

		#region Explicit Implementations

		/// <summary>
		/// Interface calls go through these virtual methods, so overrides in a subclass take effect
		/// for callers holding only IAppRatingService.
		/// </summary>
		Task<IList<IUserRating>> IAppRatingService.GetRatings(IUser user, IApp app, CancellationToken? cancellationToken)
		{
			return this.GetRatings(user, app, cancellationToken);
		}

		Task<IRange<uint>> IAppRatingService.GetScoreRange(CancellationToken? cancellationToken)
		{
			return this.GetScoreRange(cancellationToken);
		}

		Task<IUserRating> IAppRatingService.Rate(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken)
		{
			return this.Rate(user, app, systemInformation, rating, cancellationToken);
		}

		Task<IUserRating> IAppRatingService.UpdateRating(IUserRating userRating, IRating rating, CancellationToken? cancellationToken)
		{
			return this.UpdateRating(userRating, rating, cancellationToken);
		}

		#endregion Explicit Implementations
	}
}
