/*
 * Declares the events for showing a banner, showing swim lanes and signalling that the home screen
 * is ready.
 */
using System;
using DrabeTec.Host.Common.Models.SwimLanes;

namespace DrabeTec.Host.Common.Services.Swimlanes.Interfaces;

public interface ISwimlaneUpdateNotifier
{
    event EventHandler<ShowBannerSwimlaneEventArgs> ShowBanner;
    event EventHandler<ShowSwimlanesEventArgs> ShowSwimlanes;
    event EventHandler NotifyHomeScreenReady;
}
