/*
 * Adapts a client-model access point into the view-model AccessPoint by copying its Id at
 * construction and filling Name from its asynchronous display name.
 */
using Bellelin.Core.Container;
using System;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    internal class ClientAccessPointToAccessPointAdapter : AccessPoint, IContainer<IAccessPoint>
    {
        #region + IAccessPointAdapter() +

        public ClientAccessPointToAccessPointAdapter(IAccessPoint containedItem)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            DetermineAllProperties();
        }

        #endregion

        #region + IContainer<IAccessPoint> +

        public virtual IAccessPoint ContainedItem { get; }

        #endregion

        #region + DetermineAllProperties +

        private void DetermineAllProperties()
        {
            IAccessPoint containedItem = ContainedItem;

            Id = containedItem.Id;
            // The returned task is not awaited, so the constructor finishes before Name is set;
            // Name stays null until the display name arrives, possibly on another thread because
            // of ConfigureAwait(false).
            DetermineName();
        }

        private async Task DetermineName() => Name = await ContainedItem.GetDisplayName().ConfigureAwait(false);

        #endregion
    }
}
