#region Using Directives

using System.Xml.Linq;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents BTAResponseAddToWishList.
	/// </summary>
	public class BTAResponseAddToWishList : BaseBTAResponse
	{

		/// <summary>
		/// Gets or sets Id
		/// </summary>
		public int Id { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// The ID text must be a valid int; a missing element or non-numeric text throws.
			this.Id = int.Parse(document.Root.Element(PropertyId).Value);
		}

		internal const string PropertyId = "ID";
	} 
}
