/*
 * Holds one MTPID value. The attribute repeats the literal instead of using PropertyMTPId, so keep
 * the two equal.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class MTP
    {
        // Field property keys
        public const string PropertyMTPId = "MTPID";

        [System.Runtime.Serialization.DataMemberAttribute(Name = "MTPID")]
        public string MTPId { get; set; }
    }
}
