/*
 * Holds the shared request factory, which defaults to RequestFactory and can be replaced through
 * the setter.
 */
using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
	public static class DefaultRequestFactory
	{
		static DefaultRequestFactory()
		{
			Current = new RequestFactory();
		}

		public static IRequestFactory Current { get; set; }
	}
}
