/*
 * Sealed exception that carries a settable Error object.
 */
using System;

namespace Bellelin.TV.DataModel
{
    public sealed class TVEverywhereException : Exception
    {
        public Error Error { get; set; }
    }
}
