/*
 * Pass-through decorator for ISTBRegistrationInfoService: the get and update operations forward
 * the request and the optional cancellation token to the wrapped service, and subclasses override
 * only what they need to change. The wrapped service is also exposed through
 * IDecoratorPattern<ISTBRegistrationInfoService>.DecoratedObject.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingSTBRegistrationInfoService : BaseSTBRegistrationInfoService, IDecoratorPattern<ISTBRegistrationInfoService>
    {
        public DecoratingSTBRegistrationInfoService(ISTBRegistrationInfoService deviceRegistrationServiceToDecorate)
        {
            DecoratedSTBRegistrationInfoService = deviceRegistrationServiceToDecorate ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToDecorate));
        }

        /// <summary>
        /// Subclasses such as InterveningSTBRegistrationInfoService call the wrapped service
        /// through this property rather than through the overrides below.
        /// </summary>
        protected virtual ISTBRegistrationInfoService DecoratedSTBRegistrationInfoService { get; }

        #region BaseSTBRegistrationInfoService

        protected override Task<BTA.Services.TaskBased.GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return DecoratedSTBRegistrationInfoService.GetSTBRegistrationInfo(requestParameters, cancellationToken);
        }

        protected override Task<BTA.Services.TaskBased.UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return DecoratedSTBRegistrationInfoService.UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
        }

        #endregion

        #region IDecoratorPattern

        /// <summary>
        /// Returns the protected property, so it follows any subclass override of that property.
        /// </summary>
        ISTBRegistrationInfoService IDecoratorPattern<ISTBRegistrationInfoService>.DecoratedObject
        {
            get { return DecoratedSTBRegistrationInfoService; }
        }

        #endregion
    }
}
