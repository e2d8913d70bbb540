/*
 * Builds the URL lookup request. The body is the serialized BTADocGetUrl_v525 when one is set, and
 * the query is the base query plus an optional direction key. The direction is a nested class with
 * exactly two real instances, while Undefined is null, so PrevNext?.Value gives null for Undefined
 * and the wire token otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class GetUrlRequestParameters : ApplicationAreaSpecificRequestParameters {

        internal const string PropertyPrevNext = "prevNext";

        public GetUrlRequestParameters (){ }

        public GetUrlRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        /// <summary>
        /// Starts out null, which is the same as Undefined.
        /// </summary>
        public OperationDirectionGetUrlRequestParameter PrevNext { get; set; }

        public BTADocGetUrl_v525 DocumentGetUrl { get; set; }

        public override string ToBodyString (){
            if (DocumentGetUrl != null)
                return DocumentGetUrl.Serialize(DocumentGetUrl).ToString();

            return base.ToBodyString();
        }

        public override string ToQueryString (){
            string queryString = base.ToQueryString();
            queryString = AddPrevNextToQueryString(queryString);
            return queryString;
        }

        /// <summary>
        /// With PrevNext set to Previous, the value passed is the token prev; with Next it is next;
        /// with Undefined it is null.
        /// </summary>
        protected virtual string AddPrevNextToQueryString (string queryString){
            return InternalExtensions.AddValueToQueryString(queryString, PropertyPrevNext, PrevNext?.Value);
        }

        /// <summary>
        /// The debugger shows only the Name, for example Next.
        /// </summary>
        [DebuggerDisplay("{Name}")]
        public sealed class OperationDirectionGetUrlRequestParameter {

            /// <summary>
            /// Undefined is plain null, so it cannot be told apart from an unset property, and
            /// calling any member on it throws.
            /// </summary>
            public static readonly OperationDirectionGetUrlRequestParameter Undefined = null;
            public static readonly OperationDirectionGetUrlRequestParameter Previous = new OperationDirectionGetUrlRequestParameter("Previous", "prev");
            public static readonly OperationDirectionGetUrlRequestParameter Next = new OperationDirectionGetUrlRequestParameter("Next", "next");
            /// <summary>
            /// Lists Next before Previous and leaves Undefined out; the read-only wrapper keeps
            /// callers from changing the array through this field.
            /// </summary>
            public static readonly IEnumerable<OperationDirectionGetUrlRequestParameter> Values = new ReadOnlyCollection<OperationDirectionGetUrlRequestParameter>(new[]{
                Next,
                Previous
            });

            /// <summary>
            /// The constructor is private, so the two fields above are the only instances and
            /// reference equality is enough to compare them; null arguments throw.
            /// </summary>
            private OperationDirectionGetUrlRequestParameter (string name, string value){
                Name = name ?? throw new ArgumentNullException(nameof(name));
                Value = value ?? throw new ArgumentNullException(nameof(value));
            }

            internal string Value { get; }

            public string Name { get; }

            /// <summary>
            /// For example, Previous prints as OperationDirectionGetUrlRequestParameter.Previous.
            /// </summary>
            public override string ToString (){
                return "OperationDirectionGetUrlRequestParameter." + Name;
            }

        }

    }

}
