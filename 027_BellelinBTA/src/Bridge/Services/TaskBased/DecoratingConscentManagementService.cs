/*
 * Wraps another IConsentManagementService and forwards GetConsents and SetConsent to it unchanged.
 * The wrapped service is also exposed through IDecoratorPattern.
 */
using Bellelin.Core;
using BalConsentManagementService = Bellelin.BTA.Services.TaskBased.ConsentManagementService;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingConscentManagementService : BaseConsentManagementService, IDecoratorPattern<IConsentManagementService>
    {
        public DecoratingConscentManagementService(IConsentManagementService decoratedObject)
        {
            DecoratedObject = decoratedObject
                ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
        /// <summary>
        /// Unlike the target properties of the sibling decorators, this one is public and not
        /// virtual, so subclasses cannot replace it. The explicit interface member below returns
        /// this same value.
        /// </summary>
        public IConsentManagementService DecoratedObject
        {
            get;
        }

        protected override Task<BTA.Services.TaskBased.GetConsentsResult>
            GetConsents(BTA.Services.TaskBased.GetConsentsRequestParameters requestParameters)
        {
            // No token is involved, and the inner task is returned without being awaited.
            return DecoratedObject.GetConsents(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.SetConsentResult>
            SetConsent(BTA.Services.TaskBased.SetConsentRequestParameters requestParameters)
        {
            return DecoratedObject.SetConsent(requestParameters);
        }

        IConsentManagementService IDecoratorPattern<IConsentManagementService>.DecoratedObject => DecoratedObject;
    }
}
