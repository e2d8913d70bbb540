/*
 * Describes one lane as a string-identified item that holds a settable list of its content items.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace DrabeTec.ViewModels.SwimLanes {
    public interface ISwimlaneViewModel<TSwimLaneItem> : IIdentifiable<string>, IEquatable<string> {
        IList<TSwimLaneItem> ContentList { get; set; }
    }
}
