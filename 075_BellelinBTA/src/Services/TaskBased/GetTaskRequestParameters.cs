
/*
 * Builds the query of a task lookup by appending the task id to the base query. No other
 * parameters or body are added here.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    public class GetTaskRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetTaskRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddTaskIdToQueryString(queryString);
            return queryString;
        }
    }
}
