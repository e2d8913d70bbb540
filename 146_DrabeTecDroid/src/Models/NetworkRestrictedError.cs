/*
 * An IError whose getter-only Code, Details and InnerError are never assigned, so they stay 0,
 * null and null.
 */
using Bellelin.Core;

namespace DrabeTec.Droid.Models
{
	public class NetworkRestrictedError : IError
	{
		public int Code { get; }
		public string Details { get; }
		public IError InnerError { get; }

		public NetworkRestrictedError() { }
	}
}
