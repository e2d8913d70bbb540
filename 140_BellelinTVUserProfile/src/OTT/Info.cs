/*
 * Pairs a required Code with an optional Service; the internal constructor keeps creation inside
 * this assembly.
 */
using System;

namespace Bellelin.TV.UserProfile.OTT
{
    public class Info
    {
        internal Info(Code code, Service service = null)
        {
            Code = code ?? throw new ArgumentNullException(nameof(code));
            Service = service;
        }

        public Code Code { get; }
        public Service Service { get; }
    }
}
