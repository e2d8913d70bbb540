/*
 * Adds no members to InvalidOperationException beyond the three usual constructors, so a catch for
 * that base type also catches it.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class CallbackNotSubscribedException : InvalidOperationException
	{
		public CallbackNotSubscribedException()
		{ }

		public CallbackNotSubscribedException(string message)
			: base(message)
		{ }

		public CallbackNotSubscribedException(string message, Exception exception)
			: base(message, exception)
		{ }
	}
}
