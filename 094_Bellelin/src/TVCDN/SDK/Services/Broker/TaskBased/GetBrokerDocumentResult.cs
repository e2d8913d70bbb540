/*
 * Plain document result; it is an error only when the string is null.
 */
using Bellelin.TV.BrokerCDN.SDK.Services;

namespace Bellelin.TVCDN.SDK.Services.Broker.TaskBased
{
  internal class GetBrokerDocumentResult : Result<string>
  {
    public GetBrokerDocumentResult(string response) : base(response)
    {
    }
  }
}
