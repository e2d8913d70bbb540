/*
 * Show-case query outcome carrying one show-case data model.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ShowCaseService;

namespace Bellelin.TV.Services.ShowCaseService
{
    public interface IGetShowCaseResult : IServiceResult
    {
        IShowCaseDataModel ShowCase { get; }
    }
}
