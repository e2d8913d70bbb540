/*
 * A result holding the settable collection of servers returned by the server list call.
 */
using System.Collections.Generic;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    public interface IGetServerListResult
    {
        ICollection<Server> Servers { get; set; }
    }
}
