using System;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Wraps a data-model account. Each property reads through to the wrapped object on every
    /// access, so changes to that object show here at once.
    /// </summary>
    public class Account : IAccount, Core.DecoratorPattern.IDecorator<DataModel.IAccount>
    {
        private readonly DataModel.IAccount _DecoratedObject;

        /// <summary>
        /// Initializes an instance of this type using the specified decorated object of type <see cref="DataModel.IAccount" />.
        /// </summary>
        /// <param name="decoratedObject">The object to which operations are forwarded.</param>
        public Account( DataModel.IAccount decoratedObject )
        {
            // The wrapped object must not be null, because every member reads it without a further
            // check.
            if ( decoratedObject == null )
            {
                throw new System.ArgumentNullException( nameof( decoratedObject ) );
            }
            _DecoratedObject = decoratedObject;
        }

        DataModel.IAccount Core.DecoratorPattern.IDecorator<DataModel.IAccount>.DecoratedObject
        {
            get => _DecoratedObject;
        }

        /// <summary>
        /// ID is the unique identifier of the account
        /// </summary>
        public string Id
        {
            get => _DecoratedObject.Id;
        }

        public string AccountNumber
        {
            get => _DecoratedObject.AccountNumber;
        }
    }
}
