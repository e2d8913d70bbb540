using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
	using ICategory = Bellelin.TV.VODCatalog.API.ICategory;

	/// <summary>
	/// A BTA category converted into a la carte category, with support for looking up the template to use.
	/// </summary>
	public class TemplatedCategory : CategoryDecorator
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="category">The backing category.</param>
		public TemplatedCategory(ICategory category) : base(category)
		{
		}

		/// <summary>
		/// The template name to use.
		/// </summary>
		public string UILayoutName { get; set; }
	}
}
