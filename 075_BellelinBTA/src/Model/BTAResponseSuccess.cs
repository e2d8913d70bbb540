/*
 * Reads a plain success reply whose Status text is matched against the enumeration-style Status
 * class, which offers a single member, Success.
 */
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseSuccess : BaseBTAResponse
    {
        internal const string PropertyStatus = "Status";


        public Status Status { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Only the text "Success" matches; anything else makes First throw
            // InvalidOperationException, and a missing Status element throws
            // NullReferenceException inside the lambda.
            Status = Status.Values.First(v => v.Value == document.Root.Element(PropertyStatus).Value);
        }
    }

    [DebuggerDisplay("{Name}")]
    public sealed class Status
    {
        /// <summary>
        /// Undefined is a null reference and is not listed in Values.
        /// </summary>
        public static readonly Status Undefined = null;

        public static readonly Status Success = new Status("Success", "Success");

        public static readonly System.Collections.Generic.IEnumerable<Status> Values = new System.Collections.ObjectModel.ReadOnlyCollection<Status>(new Status[]
        { Success });


        private Status(string name, string value)
        {
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            Value = value ?? throw new System.ArgumentNullException(nameof(value));
        }


        /// <summary>
        /// Value is the text compared during parsing, while Name is used for display and by
        /// ToString.
        /// </summary>
        internal string Value { get; }

        public string Name { get; }

        public override string ToString() => "Status." + Name;
    }
}
