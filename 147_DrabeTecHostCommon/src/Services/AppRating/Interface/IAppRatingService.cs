/*
 * Tells bindings, through property change notices, whether the app should ask for a rating, and
 * takes the user's answer as a callback outcome, a suspension or a snooze.
 */
using System;
using System.ComponentModel;
using Bellelin.TV.Application.Services;

namespace DrabeTec.Host.Common.Services.AppRating.Interface;

public interface IAppRatingService : INotifyPropertyChanged
{
    bool NeedToRateApplication { get; }

    void InvokeNeedToRateApplication(Action<AppRatedEventArgs> callBackFunc);

    void AppRatingSuspended();

    void AppRatingSnoozed();
}
