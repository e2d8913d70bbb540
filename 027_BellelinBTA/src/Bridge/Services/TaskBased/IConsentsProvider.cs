/*
 * Supplies a single consent flag asynchronously as a bool.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;


namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IConsentsProvider
    {
        Task<bool> getConsent();
    }
}
