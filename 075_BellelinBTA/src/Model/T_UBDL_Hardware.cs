namespace Bellelin.BTA.Model
{
	//////////////
	//   HARDWARE
	//////////////

	public class T_UBDL_Hardware
	{
        /// <summary>
        /// This is the wire name "HWName".
        /// </summary>
        internal const string PropertyHwName = "HWName";

		/// <summary>
		/// Name of the hardware
		/// </summary>
        public string HWName { get; set; }
   } //-->END CLASS DEFINITION T_UBDL_Hardware
} //-->END NAMESPACE Bellelin.BTA.Model
