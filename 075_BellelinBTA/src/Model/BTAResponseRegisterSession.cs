/*
 * Reads a register-session reply. SessionKey and Duration are both required, so a missing element
 * throws NullReferenceException.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseRegisterSession : BaseBTAResponse
    {
        internal const string PropertySessionKey = "SessionKey";

        internal const string PropertyDuration = "Duration";


        public string SessionKey { get; set; }

        public TimeSpan Duration { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            SessionKey = document.Root.Element(PropertySessionKey).Value;

            // The duration text counts whole minutes, so "30" becomes a 30-minute TimeSpan.
            Duration = TimeSpan.FromMinutes(int.Parse(document.Root.Element(PropertyDuration).Value));
        }
    }
}
