using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.AccountService
{
    /// <summary>
    /// Result of retrieving an account profile: the profile the back-end returned.
    /// </summary>
    public interface IGetAccountProfileResult : IServiceResult
    {
        IAccountProfile Profile { get; }
    }
}
