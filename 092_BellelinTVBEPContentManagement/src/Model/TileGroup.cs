using Bellelin.TV.BEPContentManagement.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using TileGroupDefinition = Bellelin.TV.BEPContentManagement.Model.TileGroupDefinition;

namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// Represents a group of tiles.
    /// </summary>
    public partial class TileGroup
    {
        /// <summary>
        /// The title may be null, but the definition and layout style are required.
        /// </summary>
        internal TileGroup(TileGroupDefinition definition, string title, ILayoutStyle layoutStyle)
        {
            Definition = definition ?? throw new System.ArgumentNullException(nameof(definition));
            Title = title;
            LayoutStyle = layoutStyle ?? throw new System.ArgumentNullException(nameof(layoutStyle));
        }

        /// <summary>
        /// A title of the tile group.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Provides the Layout information.
        /// </summary>
        public ILayoutStyle LayoutStyle { get; }

        /// <summary>
        /// Provides information about paging
        /// </summary>
        internal bool CanLoadMoreTiles { get; set; }

        /// <summary>
        /// These paging fields are internal and settable so the service can fill them and replace
        /// them as further pages of tiles arrive.
        /// </summary>
        internal IReadOnlyList<Tile> LoadedTiles { get; set; }

        /// <summary>
        /// Counts the tile pages already fetched from the backend for this group, so a following
        /// request can continue after them.
        /// </summary>
        internal uint NumberOfLoadedTilePagesFromBackend { get; set; }
        internal TileGroupDefinition Definition { get; }

        /// <summary>
        /// The group has no identifier of its own; it always uses the identifier of its definition.
        /// </summary>
        internal TileGroupIdentifier Identifier => Definition.TileGroupIdentifier;

        /// <summary>
        /// Start and end tiles are public to read but only code in this assembly can set them, and
        /// nothing here gives them a value.
        /// </summary>
        public Tile StartTile { get; internal set; }
        public Tile EndTile { get; internal set; }

        /// <summary>
        /// <see cref="ILayoutStyle"/> with a predefined Style
        /// </summary>
        public class PredefinedLayoutStyle : ILayoutStyle
        {
            internal PredefinedLayoutStyle(LayoutStyleEnumeration style)
            {
                // Because Undefined is null, passing it here throws, so a predefined layout style
                // always has a concrete style.
                Style = style ?? throw new System.ArgumentNullException(nameof(style));
            }

            /// <summary>
            /// The requested Layout of the Tiles
            /// </summary>
            public LayoutStyleEnumeration Style { get; }
        }

        /// <summary>
        /// <see cref="ILayoutStyle"/> with a UI defined Style
        /// </summary>
        public class UINamedLayoutStyle : ILayoutStyle
        {
            /// <summary>
            /// A null name throws; an empty name is accepted as given.
            /// </summary>
            internal UINamedLayoutStyle(string styleName)
            {
                StyleName = styleName ?? throw new System.ArgumentNullException(nameof(styleName));
            }

            /// <summary>
            /// A LayoutStyle Name, that will be mapped
            /// on the backend with a predefined style
            /// </summary>
            public string StyleName { get; }
        }

        /// <summary>
        /// Represents the different available layout styles for tile groups.
        /// </summary>
        [DebuggerDisplay("{" + nameof(Name) + "}")]
        public sealed class LayoutStyleEnumeration
        {
            /// <summary>
            /// The private constructor limits instances to the static fields below, so reference
            /// equality is enough to compare styles.
            /// </summary>
            private LayoutStyleEnumeration(string name)
            {
                Name = name ?? throw new System.ArgumentNullException(nameof(name));
            }

            /// <summary>
            /// Provides the name of the tile layout style.
            /// </summary>
            public string Name { get; }

            /// <summary>
            /// String representation of the instance.
            /// </summary>
            /// <returns>Name of the tile layout style</returns>
            public override string ToString()
            {
                // Returns the field name of the static member, for example "HeroBanner".
                return Name;
            }

            /// <summary>
            /// Layout is not specified, letting the UI take care of rendering
            /// </summary>
            public static readonly LayoutStyleEnumeration Undefined = null;

            /// <summary>
            /// A swimlane, which is a horizonal, linear layout of tiles.
            /// </summary>
            public static readonly LayoutStyleEnumeration Swimlane = new LayoutStyleEnumeration(nameof(Swimlane));

            /// <summary>
            /// A hero banner, which is the first tile in the tile group with a special rendering style.
            /// </summary>
            public static readonly LayoutStyleEnumeration HeroBanner = new LayoutStyleEnumeration(nameof(HeroBanner));

            /// <summary>
            /// A corner branding tile, which is the first tile in the tile group with a special rendering style.
            /// </summary>
            public static readonly LayoutStyleEnumeration BrandedCorner = new LayoutStyleEnumeration(nameof(BrandedCorner));

            /// <summary>
            /// A layout where the children have equal widths and fill the available space.
            /// </summary>
            public static readonly LayoutStyleEnumeration EqualWidthFillingChildren = new LayoutStyleEnumeration(nameof(EqualWidthFillingChildren));

            /// <summary>
            /// All available values for the enumeration.
            /// </summary>
            public static readonly IEnumerable<LayoutStyleEnumeration> Values = new List<LayoutStyleEnumeration>
            {
                Swimlane, HeroBanner, BrandedCorner, EqualWidthFillingChildren
            }.AsReadOnly();
        }
    }
}
