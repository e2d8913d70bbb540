/*
 * Describes a host swim lane that wraps an ISwimLane, is identified by a string and compares equal
 * to one, and carries a settable list of host items.
 */
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using System;
using System.Collections.Generic;

namespace DrabeTec.Host.Common.Models.SwimLanes
{
    public interface IHostSwimlane : IIdentifiable<string>, IEquatable<string>, IContainer<ISwimLane>
    {
        IList<IHostSwimlaneItem> ContentList { get; set; }
    }
}
