using Bellelin.Core.DecoratorPattern;
using System;
using DataModel = Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// The account model used in the domain model to describe an account able to subscribe to Bellelin TV.
    /// </summary>
    public class Account : IAccount, IDecorator<DataModel.IAccount>
    {
        /// <summary>
        /// Every member reads through to this object, so the account always reflects the current
        /// data model values and copies nothing.
        /// </summary>
        private readonly DataModel.IAccount _DecoratedObject;

        /// <summary>
        /// A null data model is rejected here, so no property getter needs its own null check.
        /// </summary>
        public Account(DataModel.IAccount decoratedObject)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }
            _DecoratedObject = decoratedObject;
        }

        /// <summary>
        /// Exposed only through the explicit interface, so callers must go through IDecorator to
        /// reach the wrapped data model.
        /// </summary>
        DataModel.IAccount IDecorator<DataModel.IAccount>.DecoratedObject => _DecoratedObject;

        /// <summary>
        /// The Identifier of the account.
        /// </summary>
        public string Id => _DecoratedObject.Id;

        /// <summary>
        /// The number assigned to the account by the operator.
        /// </summary>
        public string AccountNumber => _DecoratedObject.AccountNumber;

        /// <summary>
        /// How much time after V7 (QE) should we reboot, or try to reboot the device?
        /// </summary>
        public TimeSpan? V7QuiescentRebootRecommendedAfter => _DecoratedObject.V7QuiescentRebootRecommendedAfter;
    }
}
