/*
 * Scheduler item pointing at a full NodeDto, with its own item Id kept alongside the node's Id.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class NodeSchedulerItemDto : ISchedulerItem
    {
        public NodeSchedulerItemDto(uint id, NodeDto node)
        {
            Id = id;
            Node = node ?? throw new ArgumentNullException(nameof(node));
        }

        public uint Id { get; }

        public NodeDto Node { get; }
    }
}
