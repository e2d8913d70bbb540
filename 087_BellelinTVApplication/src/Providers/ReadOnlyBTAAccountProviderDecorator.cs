using System;
using System.Threading.Tasks;

using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>Decorates a read-only BTA account provider</summary>
	public class ReadOnlyBTAAccountProviderDecorator : IReadOnlyAccountProvider, IDecorator<IReadOnlyAccountProvider>
	{
		#region Constructors
		/// <summary>[Protected] Creates an instance of a <see cref="ReadOnlyBTAAccountProviderDecorator"/></summary>
		/// <param name="decoratedProvider">A decorated provider<para>Required</para></param>
		/// <exception cref="ArgumentNullException"><paramref name="decoratedProvider"/> is null</exception>
		protected ReadOnlyBTAAccountProviderDecorator(IReadOnlyAccountProvider decoratedProvider)
		{
			DecoratedObject = decoratedProvider ?? throw new ArgumentNullException(nameof(decoratedProvider));
		}
		#endregion

		#region Instance properties
		#region DecoratedObject
		/// <summary>[Protected] Gets the read-only account provider that gets decorated</summary>
		protected virtual IReadOnlyAccountProvider DecoratedObject { get; }
		#endregion

		#region IDecorator<IReadOnlyAccountProvider>
		IReadOnlyAccountProvider IDecorator<IReadOnlyAccountProvider>.DecoratedObject => DecoratedObject;
		#endregion
		#endregion

		#region Instance methods
		#region GetActiveAccount
		/// <summary>[Protected] Gets the active account</summary>
		/// <returns>A task that represents the asynchronous operation. The task object contains the <see cref="Account"/></returns>
		/// <seealso cref="IReadOnlyAccountProvider.GetActiveAccount"/>
		/// <seealso cref="Account"/>
		protected virtual Task<Account> GetActiveAccount()
		{
			// By default this passes the call straight through; overrides can wrap the inner task
			// or replace the result.
			return DecoratedObject.GetActiveAccount();
		}
		#endregion
		#endregion

		#region IReadOnlyAccountProvider Members
		Task<Account> IReadOnlyAccountProvider.GetActiveAccount()
		{
			// The interface call goes through the virtual method so that overrides in derived
			// classes take effect.
			return GetActiveAccount();
		}
		#endregion
	}
}
