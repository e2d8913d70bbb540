using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - RegisterDrmClient
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class RegisterDrmClientResult : RequestResult<BTAHttpResponseRegisterDrmClient>
    {
        #region Constructors
        /// <summary>
        /// Typed result for RegisterDrmClient; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public RegisterDrmClientResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the RegisterDrmClient wrapper.
        /// </summary>
        protected override BTAHttpResponseRegisterDrmClient GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseRegisterDrmClient(httpResponse);
        }
        #endregion Callbacks
    }
}
