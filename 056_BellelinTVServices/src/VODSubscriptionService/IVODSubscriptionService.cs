/*
 * Task-based contract for VOD lookups that either fetches one VOD by its string id or fetches the
 * VODs of a category.
 */
namespace Bellelin.TV.Services.VODSubscriptionService
{
    using System.Threading.Tasks;
    using DataModel;

    public interface IVODSubscriptionService
    {
        Task<IGetVODResult> GetVOD(string vodId);
        Task<IGetVODsResult> GetVODs(ICategory categoryDataModel);
    }
}
