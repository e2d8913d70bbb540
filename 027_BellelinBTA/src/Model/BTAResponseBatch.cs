/*
 * Holds the result of a batch request: each BatchResponse child of the root is turned into a
 * BatchResponse object by a parser, and the root's batchid attribute is read as an integer. The
 * public constructor takes that parser from ParserFactory, and the protected one lets a subclass
 * supply its own. Parse always runs the base parsing before reading either value.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseBatch : BaseBTAResponse
    {
        public const string TypeName = "BTAResponseBatch";
        public const string PropertyBatchResponse = "BatchResponse";
        public const string PropertyBatchId = "batchid";

        private readonly IParser<XElement, BatchResponse> _BatchResponseParser;

        [DataMember(Name = PropertyBatchResponse)]
        public IList<BatchResponse> BatchResponses { get; set; }

        [DataMember(Name = PropertyBatchId)]
        public int BatchId { get; set; }

        public BTAResponseBatch()
            : this(ParserFactory.BatchResponseParser)
        { }

        protected BTAResponseBatch(IParser<XElement, BatchResponse> batchResponseParser)
        {
            _BatchResponseParser = batchResponseParser ?? throw new ArgumentNullException(nameof(batchResponseParser));
        }

        /// <summary>
        /// Parse reads the parser through this virtual property, so a subclass can override it to
        /// supply a different parser without using the protected constructor.
        /// </summary>
        protected virtual IParser<XElement, BatchResponse> BatchResponseParser => _BatchResponseParser;

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // If the document has no root, the null-conditional chain stops early and
            // BatchResponses becomes null, not an empty list. A root with no BatchResponse
            // children gives an empty list.
            this.BatchResponses = document.Root
                                 ?.Elements(PropertyBatchResponse)
                                 .Select(x => this.BatchResponseParser.Parse(x))
                                 .ToList();
            // With no root, int.Parse receives null and throws ArgumentNullException. A root
            // without a batchid attribute throws NullReferenceException on Value. An attribute
            // value of "12" gives 12.
            this.BatchId = int.Parse(document.Root?.Attribute(PropertyBatchId).Value);

        }
    }
}
