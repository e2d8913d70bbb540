/*
 * App-rating prompt state: NeedToRateApplication is a BehaviorSubject, so each new subscriber at
 * once receives the latest value; suspension and snoozing are reported through separate calls.
 */
using Bellelin.TV.Application.Services;
using System;
using System.Reactive.Subjects;

namespace DrabeTec.Droid.Services.AppRating
{
    public interface IAppRatingService
    {
        BehaviorSubject<bool> NeedToRateApplication { get; }
        void InvokeNeedToRateApplication(Action<AppRatedEventArgs> callBackFunc);
        void AppRatingSuspended();
        void AppRatingSnoozed();
    }
}
