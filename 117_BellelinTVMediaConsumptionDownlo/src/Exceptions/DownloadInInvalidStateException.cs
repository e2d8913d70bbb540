/*
 * An InvalidOperationException subtype with the three usual constructors and no members of its
 * own, so handlers for InvalidOperationException also catch it.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Exceptions
{
    internal class DownloadInInvalidStateException : InvalidOperationException
    {
        public DownloadInInvalidStateException()
        {
        }

        public DownloadInInvalidStateException(string message)
            : base(message)
        {
        }

        public DownloadInInvalidStateException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
