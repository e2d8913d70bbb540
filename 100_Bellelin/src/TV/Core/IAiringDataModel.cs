using System;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// An airing (a showing of a program on a channel): only the start and end that
    /// Bellelin.TV.Core's airing checks read. The full data model (044/104_BellelinTVDataModel)
    /// declares the same interface with more members; this file gives way to it once that part
    /// is built.
    /// </summary>
    public interface IAiringDataModel
    {
        /// <summary>
        /// When the airing starts.
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// When the airing ends.
        /// </summary>
        DateTime End { get; }
    }
}
