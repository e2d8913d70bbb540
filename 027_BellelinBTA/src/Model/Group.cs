/*
 * Holds one group entry, an integer Id and an AVRPolicy, each mapped to the serialized name kept
 * in its matching constant.
 */
using Bellelin.BTA.Model.Constants;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class Group
    {
        public const string  PropertyId         = "Id";
        public const string  PropertyAVRPolicy  = "AVRPolicy";

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        [DataMember(Name = PropertyAVRPolicy)]
        public AVRPolicy AVRPolicy { get; set; }
    }
}
