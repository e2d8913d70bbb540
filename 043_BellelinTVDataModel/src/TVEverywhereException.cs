/*
 * Exception carrying an Error value that is set after construction.
 */
namespace Bellelin.TV.DataModel {
    using System;

    public sealed class TVEverywhereException : Exception {
        public Error Error { get; set; }
    }
}
