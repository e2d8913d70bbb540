/*
 * Carries an integer error code and its text description, with constants naming both fields.
 */
namespace Bellelin.BTA.Model
{
	public class T_OCI_GeneralBrokerErrorResponse
	{
		internal const string PropertyErrorCode = "ErrorCode";
		internal const string PropertyErrorDescription = "ErrorDescription";
		
		public int ErrorCode { get; set; }
		
		public string ErrorDescription { get; set; }
	}
}
