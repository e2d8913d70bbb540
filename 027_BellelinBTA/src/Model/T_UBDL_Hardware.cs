using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the data class for UBDL_Hardware.
    /// </summary>
    public class T_UBDL_Hardware
    {
        /// <summary>
        /// The serialized name of the hardware name field.
        /// </summary>
        public const string PropertyHwName = "HWName";

        [DataMember(Name = "HWName")]
        public string HWName
        {
            get;
            set;
        }
    }
}
