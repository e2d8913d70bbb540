using System;
using Bellelin.Core;

namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// Base decorator pattern implementation.
	/// </summary>
	/// <typeparam name="TDecorating"></typeparam>
	public abstract class BaseDecoratorPattern<TDecorating> : IDecoratorPattern<TDecorating>
	{
		protected BaseDecoratorPattern(TDecorating decoratedObject){
			// The null check runs before the assignment, so DecoratedObject is never null after
			// construction.
			if (decoratedObject == null)
			{
				throw new ArgumentNullException(nameof(decoratedObject));
			}

			DecoratedObject = decoratedObject;
		}

		/// <summary>
		/// Gets the decorated object.
		/// </summary>
		public TDecorating DecoratedObject { get; }
	}
}
