/*
 * Cast device discovery and connection. Devices, the current device and the connection state are
 * BehaviorSubjects, so subscribers get the latest value immediately. Connect and Disconnect are
 * asynchronous and take no device argument.
 */
using DrabeTec.Droid.Enums;
using Bellelin.GoogleCast.Discovery;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.Cast
{
    public interface ICastService
    {
        BehaviorSubject<IList<IGoogleCastDevice>> Devices { get; }
        BehaviorSubject<IGoogleCastDevice> CurrentDevice { get; }
        BehaviorSubject<CastConnectionState> CurrentConnectionState { get; }

        void Start();
        Task Connect();
        Task Disconnect();
    }
}
