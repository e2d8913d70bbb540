/*
 * Forwards a client swim lane's ids and item loading to a wrapped lane, so a subclass overrides
 * only what it changes.
 */
namespace Bellelin.TV.Client.Services.SwimLanes
{
    using Models;
    using Bellelin.Core.DecoratorPattern;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public abstract class ClientSwimLaneDecorator : ClientSwimLane, IDecorator<ClientSwimLane>
    {
        public ClientSwimLaneDecorator(ClientSwimLane clientSwimLaneToBeDecorated)
        {
            // A null lane is rejected at construction, so forwarding never has to check for null.
            DecoratedClientSwimLane = clientSwimLaneToBeDecorated ?? throw new System.ArgumentNullException(nameof(clientSwimLaneToBeDecorated));
        }

        public override List<string> Ids => DecoratedClientSwimLane.Ids;

        protected virtual ClientSwimLane DecoratedClientSwimLane { get; }

        public override Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
        {
            return DecoratedClientSwimLane.GetSwimLaneItems(accessPoint);
        }

        /// <summary>
        /// The explicit implementation exposes the wrapped lane through the decorator interface
        /// without adding a public member.
        /// </summary>
        ClientSwimLane IDecorator<ClientSwimLane>.DecoratedObject => DecoratedClientSwimLane;
    }
}
