/*
 * Derives from ArgumentException rather than InvalidOperationException, so it can name the
 * offending parameter. Each constructor passes its arguments straight to the matching base
 * constructor in the base order: message, parameter name, then inner exception.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class DownloadNotRegisteredException : ArgumentException
	{
		public DownloadNotRegisteredException()
		{ }

		public DownloadNotRegisteredException(string message)
			: base(message)
		{ }

		public DownloadNotRegisteredException(string message, Exception exception)
			: base(message, exception)
		{ }

		public DownloadNotRegisteredException(string message, string paramName, Exception exception)
			: base(message, paramName, exception)
		{ }

		public DownloadNotRegisteredException(string message, string paramName)
			: base(message, paramName)
		{ }
	}
}
