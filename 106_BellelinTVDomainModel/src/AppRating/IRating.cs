/*
 * Holds a rating's title, free-text comment and unsigned score, which cannot be negative.
 */
using System;

namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IRating
    {
        string Title { get; set; }
        string Comment { get; set; }
        UInt32 Score { get; set; }
    }
}
