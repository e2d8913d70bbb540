/*
 * Carries the current swimlanes along with a ready notification; the list is null when the caller
 * passes none.
 */
using System.Collections.Generic;

namespace DrabeTec.Host.Common.Models.SwimLanes
{
    public class NotifyHomeScreenReadyEventArgs
    {
        public IEnumerable<IHostSwimlane> CurrentSwimlanesList { get; }

        public NotifyHomeScreenReadyEventArgs(IEnumerable<IHostSwimlane> swimlanes = null)
        {
            CurrentSwimlanesList = swimlanes;
        }
    }
}
