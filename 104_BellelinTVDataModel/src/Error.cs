/*
 * Domain error carrying a typed code, details and an optional inner error.
 */
using Pro = Bellelin.Core;

namespace Bellelin.TV.DataModel
{
	public class Error : Pro.IError
	{
		public ErrorCode Code { get; set; }
		public string Details { get; set; }
		/// <summary>
		/// The interface sees the enum's underlying number, so SystemError yields 1.
		/// </summary>
		int Pro.IError.Code => (int)Code;
		public Pro.IError InnerError { get; set; }
	}
}
