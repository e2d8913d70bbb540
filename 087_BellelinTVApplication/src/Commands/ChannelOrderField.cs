/*
 * Selectable values naming which channel field determines channel ordering.
 */
using System.Net.Http;

namespace Bellelin.TV.Application.Commands
{
    public enum ChannelOrderField
    {
        Id,

        Name,

        Language,

        UsersTVDisplayNumber
    }
}
