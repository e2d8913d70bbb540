/*
 * Tracks whether the app should ask for a rating, using a subject that starts at false. It reports
 * the user's snooze or suspend answer to the most recently registered callback.
 */
using System;
using System.Reactive.Subjects;
using Bellelin.TV.Application.Services;

namespace DrabeTec.Droid.Services.AppRating
{
	public class AppRatingService : IAppRatingService
	{
		private Action<AppRatedEventArgs> _callBackFunc;
		public BehaviorSubject<bool> NeedToRateApplication { get; } = new BehaviorSubject<bool>(false);

		public void InvokeNeedToRateApplication(Action<AppRatedEventArgs> callBackFunc)
		{
			_callBackFunc = callBackFunc;

			// Emitting only on a change spares subscribers a duplicate true; the callback is
			// replaced either way.
			if (!NeedToRateApplication.Value)
			{
				NeedToRateApplication.OnNext(true);
			}
		}

		public void AppRatingSuspended()
		{
			NeedToRateApplication.OnNext(false);
			InvokeCallBack(AppRatedResponseType.Suspended);
		}

		public void AppRatingSnoozed()
		{
			NeedToRateApplication.OnNext(false);
			InvokeCallBack(AppRatedResponseType.Snoozed);
		}

		void InvokeCallBack(AppRatedResponseType appRatedResponseType)
		{
			_callBackFunc?.Invoke(new AppRatedEventArgs(appRatedResponseType));
		}

	}
}
