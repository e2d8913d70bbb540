/*
 * Empty abstract base that marks request parameter types as IParameters implementations.
 */
using Bellelin.Core;

namespace Bellelin.Sports.SDK.Model
{
	public abstract class BaseRequestParameters : IParameters
	{
		protected BaseRequestParameters()
		{
		}
	}
}
