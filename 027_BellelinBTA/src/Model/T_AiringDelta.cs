/*
 * Delta airing document: a decimal document version plus the delta itself, which has no DataMember
 * attribute.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_AiringDelta
    {
        public const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";
        [DataMember(Name = PropertyPipedScheduleDocumentVersion)]
        public decimal PipedScheduleDocumentVersion { get; set; }
        public G_AiringDelta AiringDelta { get; set; }
    }
}
