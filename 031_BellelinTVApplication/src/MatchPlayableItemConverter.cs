/*
 * Converts a match to a playable item by wrapping it in a MatchPlayableItem, and converts back by
 * searching for that wrapper. The reverse direction walks the chain of decorators, so a
 * MatchPlayableItem wrapped inside other decorators is still found.
 */
using System;
using System.Text;

using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.Application.Player;

namespace Bellelin.TV.Application
{
    public class MatchPlayableItemConverter : global::Bellelin.Core.Conversion.IConverter<Match, IPlayableItem>, global::Bellelin.Core.Conversion.IConverter<IPlayableItem, Match>
    {
        IPlayableItem global::Bellelin.Core.Conversion.IConverter<Match, IPlayableItem>.Convert(Match source) => this.Convert(source);

        protected virtual IPlayableItem Convert(Match source)
        {
            return new MatchPlayableItem(source);
        }

        Match global::Bellelin.Core.Conversion.IConverter<IPlayableItem, Match>.Convert(IPlayableItem source) => this.Convert(source);


        protected virtual Match Convert(IPlayableItem source)
        {
            // Each step moves to the decorated object when the current item is an
            // IDecoratorPattern<IPlayableItem>; any other item ends the walk because the as-cast
            // yields null.
            for (IPlayableItem nextItem = source; nextItem != null; nextItem = (nextItem as IDecoratorPattern<IPlayableItem>)?.DecoratedObject)
            {
                if (nextItem is MatchPlayableItem mpi)
                {
                    return mpi.Match;
                }
            }

            // Reached when neither the item nor anything it decorates is a MatchPlayableItem, or
            // when source is null.
            return null;
        }
    }
}
