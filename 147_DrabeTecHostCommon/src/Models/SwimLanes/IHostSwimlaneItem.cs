using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using System;

namespace DrabeTec.Host.Common.Models.SwimLanes
{
    /// <summary>
    /// Host-side item of a lane (<see cref="IHostSwimlane.ContentList"/>) wrapping an ISwimLaneItem, identified and compared by a string id.
    /// </summary>
    public interface IHostSwimlaneItem : IIdentifiable<string>, IEquatable<string>, IContainer<ISwimLaneItem>
    {
    }
}
