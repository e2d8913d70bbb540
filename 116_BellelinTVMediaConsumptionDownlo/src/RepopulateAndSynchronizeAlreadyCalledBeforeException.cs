/*
 * InvalidOperationException subclass with the three usual constructors and no extra members, so a
 * catch for the base type also catches it.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class RepopulateAndSynchronizeAlreadyCalledBeforeException : InvalidOperationException
	{
		public RepopulateAndSynchronizeAlreadyCalledBeforeException()
		{ }

		public RepopulateAndSynchronizeAlreadyCalledBeforeException(string message)
			: base(message)
		{ }

		public RepopulateAndSynchronizeAlreadyCalledBeforeException(string message, Exception exception)
			: base(message, exception)
		{ }
	}
}
