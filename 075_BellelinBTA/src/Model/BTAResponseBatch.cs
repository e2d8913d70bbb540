/*
 * Parses a batch reply. Each BatchResponse child of the root becomes one BatchResponse via the
 * injected parser, and the root's batchid attribute becomes BatchId.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Parsers;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents a response for a batch request.
	/// </summary>
	public class BTAResponseBatch : BaseBTAResponse
    {
        #region CONSTRUCTORS

        public BTAResponseBatch() :
            this(ParserFactory.BatchResponseParser)
        {
        }

        protected BTAResponseBatch(IParser<XElement, BatchResponse> batchResponseParser)
        {
            this._BatchResponseParser = batchResponseParser ?? throw new ArgumentNullException(nameof(batchResponseParser));
        }

        #endregion

        #region PROPERTIES

        public IList<BatchResponse> BatchResponses { get; set; }

        public int BatchId { get; set; }

		#endregion

		#region METHODS

		public override void Parse(XDocument document)
		{
			base.Parse(document);

            // Document order is kept. For example, a root with batchid="7" and two BatchResponse
            // children gives a two-item list and BatchId 7. The list is assigned first, so it
            // stays set even if BatchId parsing then throws.
            this.BatchResponses = document.Root?.Elements(PropertyBatchResponse).Select(x => this._BatchResponseParser.Parse(x)).ToList();
			// A missing batchid throws NullReferenceException. A rootless document throws
			// ArgumentNullException from int.Parse(null), and a non-numeric value throws
			// FormatException.
			this.BatchId = int.Parse(document.Root?.Attribute(PropertyBatchId).Value);

		}

		#endregion

		#region PROPERTY NAMES

		private readonly IParser<XElement, BatchResponse> _BatchResponseParser;

		internal const string TypeName = "BTAResponseBatch";
		internal const string PropertyBatchResponse = "BatchResponse";
		internal const string PropertyBatchId = "batchid";

		#endregion
	}
}
