/*
 * Extracts the wrapped BTA movie from a rent item that is a container of T_Movie. A null item or
 * any other kind of item yields null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Converter from RentItem to BTA Movie
    /// </summary>
    [System.Obsolete("2020/04/02: Will be removed in the near future.")]
    public class RentItemToBTAMovieConverter : IConverter<IRentItem, T_Movie>
    {
        T_Movie IConverter<IRentItem, T_Movie>.Convert(IRentItem source)
        {
            var container = source as IContainer<T_Movie>;
            if (container == null)
            {
                return null;
            }

            // The contained movie is returned as is, and it may itself be null.
            return container.ContainedItem;
        }
    }
}
