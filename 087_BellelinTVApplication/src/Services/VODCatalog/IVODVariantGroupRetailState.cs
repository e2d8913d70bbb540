/*
 * Exposes a group-level VOD variant retail state together with its availability as a date range.
 */
namespace Bellelin.TV.Application.Services.VODCatalog
{
    using System;
    using Bellelin.Core.Range;

    public interface IVODVariantGroupRetailState
    {
        VODVariantRetailState GroupRetailStateState { get; }

        IRange<DateTime> Availability { get; }
    }
}
