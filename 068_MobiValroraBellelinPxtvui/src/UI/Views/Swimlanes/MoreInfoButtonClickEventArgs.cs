/*
 * Holds the two values passed with a more-info button click, a string and a SwimlaneItem. The
 * constructor sets them once, and P0 and P1 expose them read-only.
 */
using System;


namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	public class MoreInfoButtonClickEventArgs : global::System.EventArgs
	{
        string p0;
        Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1;

        public MoreInfoButtonClickEventArgs (string p0, Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1)
		{
			this.p0 = p0;
            this.p1 = p1;
		}

        public string P0 {
			get { return p0; }
		}

        public Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem P1 {
			get { return p1; }
		}
	}
}
