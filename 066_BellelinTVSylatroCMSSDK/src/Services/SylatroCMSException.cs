/*
 * The exception the response classes raise for failed calls. Its constructors are internal, so
 * only this assembly can create one.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using System;

    public class SylatroCMSException : Exception
    {
        internal SylatroCMSException()
        {
        }

        internal SylatroCMSException(string message) : base(message)
        {
        }

        internal SylatroCMSException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
