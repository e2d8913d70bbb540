/*
 * Tile content whose meaning comes from a named type rather than from a media asset.
 * NamedTileContentType follows the same pattern of a private constructor plus static instances,
 * and Search is its one defined value.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class NamedTileContent : ITileContent
    {
        internal NamedTileContent(NamedTileContentType contentType)
        {
            ContentType = contentType ?? throw new ArgumentNullException(nameof(contentType));
        }

        public NamedTileContentType ContentType { get; }

        [System.Diagnostics.DebuggerDisplay("{Name}")]
        public sealed class NamedTileContentType
        {
            /// <summary>
            /// Undefined is null and left out of Values, and the NamedTileContent constructor
            /// throws on null, so it can never become a ContentType.
            /// </summary>
            public static NamedTileContentType Undefined = null;

            public static NamedTileContentType Search = new NamedTileContentType("Search");

            public static readonly IEnumerable<NamedTileContentType> Values = new[]
            {
                Search,
            }.ToList();

            private NamedTileContentType(string name)
            {
                Name = name ?? throw new ArgumentNullException(nameof(name));
            }

            public string Name { get; }
        }
    }
}
