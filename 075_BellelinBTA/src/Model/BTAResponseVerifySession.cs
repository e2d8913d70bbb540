/*
 * Reads a verify-session reply whose required Duration element holds whole minutes, so "15" gives
 * a 15-minute TimeSpan; a missing element throws NullReferenceException.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseVerifySession : BaseBTAResponse
    {
        internal const string PropertyDuration = "Duration";


        public TimeSpan Duration { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Duration = TimeSpan.FromMinutes(int.Parse(document.Root.Element(PropertyDuration).Value));
        }
    }
}
