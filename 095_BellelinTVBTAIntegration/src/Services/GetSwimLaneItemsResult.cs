/*
 * Wraps a BTA HTTP response for a swim-lane query: the constructor only hands the response to the
 * base class, and callers set SwimLaneItems.
 */
using Bellelin.BTA.Services;
using Bellelin.TV.DataModel;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetSwimLaneItemsResult : BaseBTAServiceResult
    {
        public IList<GroupedDataModel> SwimLaneItems { get; set; }
        public GetSwimLaneItemsResult(BTABaseHttpResponse res) : base(res)
        {
        }
    }
}
