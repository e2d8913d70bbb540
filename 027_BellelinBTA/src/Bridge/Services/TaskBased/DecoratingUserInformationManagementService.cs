using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="UserInformationManagementService"/> which forwards its operations to an instance of <see cref="UserInformationManagementService"/>.
    /// </summary>
    public class DecoratingUserInformationManagementService : BaseUserInformationManagementService, IDecoratorPattern<IUserInformationManagementService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingUserInformationManagementService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The <see cref="UserInformationManagementService"/> that will receive the operation invocations.</param>
        public DecoratingUserInformationManagementService(IUserInformationManagementService decoratedObject)
        {
            // DecoratedObject is public on this class, unlike the other decorators, so callers can
            // reach the inner service directly.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Gets the <see cref="UserInformationManagementService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="UserInformationManagementService"/> which receives the invocations.
        /// </value>
        public IUserInformationManagementService DecoratedObject { get; }

        /// <inheritdoc />
        protected override Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
        {
            // Pure forwarding; it does not pass through any intervention.
            return DecoratedObject.GetUserAccountInfo(requestParameters);
        }

        /// <inheritdoc />
        IUserInformationManagementService IDecoratorPattern<IUserInformationManagementService>.DecoratedObject => DecoratedObject;
    }
}
