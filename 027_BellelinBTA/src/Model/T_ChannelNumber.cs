/*
 * A lightweight channel entry that links an external reference and a reference string to a display
 * number, using the short wire names extref, ref and nr.
 */
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_ChannelNumber
    {

        public const string PropertyChannelExternalReference = "extref";

        [DataMember(Name = PropertyChannelExternalReference)]
        public string ChannelExternalReference { get; set; }

        public const string PropertyChannelReference = "ref";

        [DataMember(Name = PropertyChannelReference)]
        public string ChannelReference { get; set; }

        public const string PropertyChannelDisplayNumber = "nr";

        /// <summary>
        /// Non-nullable int, so an entry without nr reads as 0.
        /// </summary>
        [DataMember(Name = PropertyChannelDisplayNumber)]
        public int ChannelDisplayNumber { get; set; }
    
    }
}
