/*
 * Joins a header object and a body object; both stay null until assigned.
 */
namespace Bellelin.BTA.Model
{
	public class T_OCI_MessageType
	{
		internal const string PropertyHeader = "Header";
		internal const string PropertyBody = "Body";
		
		public T_OCI_HeaderType Header { get; set; }
		
		public T_OCI_BodyType Body { get; set; }
	}
}
