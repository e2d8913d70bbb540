/*
 * Pairs a search key with a value string and turns the pair into XML nodes for a search query.
 * Serialize runs Validate first, so only a pair with a set key and a non-empty value is written,
 * and it yields the Key and Values elements without a wrapper. Deserializing is not supported.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Selberio.Core;

    /// <remarks>
    /// Old documentation on DisplayPackage had a section on keyword search:
    /// 
    ///     <GroupingType>Search</GroupingType>  
    ///         <SearchSet>     
    ///             <Search>     
    ///                 <Query>     
    ///                     <G_KeyValue>     
    ///                         <KeyType>Keywords</KeyType> 
    ///                         <Value>the search expression</Value>  
    ///                     </G_KeyValue>  
    ///                 </Query>     
    ///             </Search>     
    ///             <TotalSearchItems>1</TotalSearchItems>     
    ///         </SearchSet>     
    ///         <Selections type="dynamic">     
    ///             <Movie>     
    ///                 <ExternalMovieIdentifier>1234</ExternalMovieIdentifier>   
    ///             </Movie>     
    ///         </Selections>
    /// </remarks>
    public class G_KeyValue : IValidatable, ISerializer<G_KeyValue, IEnumerable<XNode>>
    {
        internal const string TypeName = "G_KeyValue";
        internal const string PropertyKey = "Key";
        internal const string PropertyValues = "Values";


        public T_SearchKeys Key { get; set; }
        public string Values { get; set; }
        
        /// <summary>
        /// Every call throws NotSupportedException, including calls made through the object
        /// overload.
        /// </summary>
        public G_KeyValue Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        public object Deserialize(object serialized) => this.Deserialize(serialized as IEnumerable<XNode>);

        public IEnumerable<XNode> Serialize(G_KeyValue typedObject)
        {
            IEnumerable<XNode> serialized = null;

            // A null object gives null, and an invalid one throws InvalidOperationException.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                // The G_KeyValue element only holds the children: Nodes() returns the Key and
                // Values elements so the caller can place them under its own parent. Key is
                // non-null here because Validate rejected Undefined, which is null, and Key.Value
                // gives the wire string, for example Title.
                serialized = new XElement(TypeName
                    , new XElement(PropertyKey, typedObject.Key.Value)
                    , new XElement(PropertyValues, typedObject.Values)
                    ).Nodes();
            }

            return serialized;
        }

        public object Serialize(object typedObject) => this.Serialize(typedObject as G_KeyValue);

        public bool Validate()
        {
            return this.Key != T_SearchKeys.Undefined && !String.IsNullOrEmpty(this.Values);
        }
    }
}
