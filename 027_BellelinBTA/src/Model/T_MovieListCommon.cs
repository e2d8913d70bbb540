/*
 * A list of T_Movie entries whose items use the element name Movie.
 */
using System.Xml.Serialization;
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{ 
    public class T_MovieListCommon : List<T_Movie>
    {
        public const string PropertyListItem = "Movie";
    }
}
