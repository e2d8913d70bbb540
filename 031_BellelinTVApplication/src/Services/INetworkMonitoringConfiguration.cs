/*
 * Network monitoring settings that can be observed through INotifyPropertyChanged: a reset day,
 * two notification switches and a usage threshold held as a TimeSpan.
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
