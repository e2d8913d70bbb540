/*
 * Obsolete base that stores a required decorated object and exposes it through IDecorator.
 */
using System;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2019-10-21 Will be removed without a replacement as this is to generic.")]
    public abstract class BaseDecoratorPattern<TDecorating> : IDecorator<TDecorating>
    {
        protected BaseDecoratorPattern(TDecorating decoratedObject)
        {
            // ReferenceEquals works for an unconstrained type parameter; a value-type argument is
            // boxed and so never counts as null.
            if (ReferenceEquals(decoratedObject, null))
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }

            DecoratedObject = decoratedObject;
        }

        public TDecorating DecoratedObject { get; }
    }
}
