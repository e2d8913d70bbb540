/*
 * Immutable channel record holding a numeric id and a name, where a null name throws at
 * construction.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class ChannelDto
    {
        public ChannelDto(uint id, string name)
        {
            Id = id;
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public uint Id { get; }

        public string Name { get; }
    }
}
