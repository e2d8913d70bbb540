/*
 * Fetches one show case, chosen by a ShowCaseType value.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Services.ShowCaseService
{
    public interface IShowCaseService
    {
        Task<IGetShowCaseResult> GetShowCase(ShowCaseType showCaseType);
    }
}
