/*
 * Holds one URL string, with a constant naming that field.
 */
namespace Bellelin.BTA.Model
{
	public class T_OCI_BodyType
	{
		internal const string PropertyUrl = "URL";
		
		public string Url { get; set; }
	}
}
