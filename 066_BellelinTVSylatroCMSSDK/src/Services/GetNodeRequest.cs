/*
 * Immutable input for a node fetch: the node id and a sanitize flag that defaults to false.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    public class GetNodeRequest
    {
        public GetNodeRequest(uint id, bool sanitize = false)
        {
            Id = id;
            Sanitize = sanitize;
        }

        public uint Id { get; }

        public bool Sanitize { get; }
    }
}
