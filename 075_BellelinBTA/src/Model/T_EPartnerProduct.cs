namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Definition of an E Partner Product
	/// </summary>
	public class T_EPartnerProduct
	{
		/// <summary>
		/// defines the name of the icon for the EPartnerProduct
		/// E_XXX_YY
		///
		/// where XXX is a descriptive text, and YY is a number that sequencially increments.
		///
		/// eg. E_A7_1
		/// </summary>
		internal const string PropertyIcon = "Icon";

		/// <summary>
		/// the Id of the factor product for which this represents the EPartner product.
		/// eg. A4
		/// </summary>
		internal const string PropertyExternalId = "externalID";
		///<summary>
		/// the name of the icon for the EPartnerProduct
		/// E_XXX_YY
		///
		/// where XXX is a descriptive text, and YY is a number that sequencially increments.
		///
		/// eg. E_A7_1
		/// </summary>
		public string Icon { get; set; }

		/// <summary>
		/// This holds the id of the product that this E Partner product stands for, stored under
		/// the name "externalID".
		/// </summary>
		public string ExternalId { get; set; }
	}
}
