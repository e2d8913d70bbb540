/*
 * Settings contract for network monitoring, with change notification through
 * INotifyPropertyChanged. ResetDay is unsigned, so it cannot be negative.
 */
using System;
using System.ComponentModel;

namespace Bellelin.TV.Application.Services
{
    public interface INetworkMonitoringConfiguration : INotifyPropertyChanged
    {
        uint ResetDay { get; set; }

        bool ShouldNotify { get; set; }

        bool ShouldNotifyUsage { get; set; }

        TimeSpan NotifyUsage { get; set; }
    }
}
