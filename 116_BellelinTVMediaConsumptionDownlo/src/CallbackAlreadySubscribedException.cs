/*
 * Exception with the three usual constructors and nothing added to InvalidOperationException, so a
 * catch for that base type also catches it.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class CallbackAlreadySubscribedException : InvalidOperationException
	{
		public CallbackAlreadySubscribedException()
		{ }

		public CallbackAlreadySubscribedException(string message)
			: base(message)
		{ }

		public CallbackAlreadySubscribedException(string message, Exception exception)
			: base(message, exception)
		{ }
	}
}
