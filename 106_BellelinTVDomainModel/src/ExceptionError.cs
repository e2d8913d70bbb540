/*
 * An Error that carries an Exception, reachable through IContainer<Exception> and the Exception
 * property; subclasses can override ContainedItem to supply a different exception.
 */
using System;
using Bellelin.Core.Container;

namespace Bellelin.TV.DomainModel
{
	public class ExceptionError : Error, IContainer<Exception>
	{
		[Obsolete("2019-10-15 use the IContainer<Exception> or override the ContainedItem instead")]
		public Exception Exception => ContainedItem;

		protected virtual Exception ContainedItem { get; }
		Exception IContainer<Exception>.ContainedItem => ContainedItem;

		public ExceptionError(Exception exception)
		{
			ContainedItem = exception;
		}
	}
}
