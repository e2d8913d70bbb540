/*
 * Consent record holding a consent type and a nullable value that starts as null.
 */
namespace Bellelin.TV.DataModel
{
	using Bellelin.Core.Identification;
	using Bellelin.TV.DataModel.EnumTypes;

	public class ConsentDataModel : BaseDataModel, IConsentDataModel
	{
		public ConsentDataModel(string id) : base(id)
		{
		}

		public ConsentType Type { get; set; }

		public bool? Value { get; set; }
	}
}
