/*
 * Carries the Swimlane from a show-all click to handlers as the read-only P0.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    public class ShowAllClickEventArgs : EventArgs
    {
        public ShowAllClickEventArgs(Swimlane p0)
        {
            P0 = p0;
        }

        public Swimlane P0 { get; private set; }
    }
}
