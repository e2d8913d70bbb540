using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - UpdateDrmClientRegistration
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class UpdateDrmClientRegistrationResult : RequestResult<BTAHttpResponseUpdateDrmClientRegistration>
    {
        #region Constructors
        /// <summary>
        /// Typed result for UpdateDrmClientRegistration; the base class gets its response wrapper
        /// from the callback below.
        /// </summary>
        public UpdateDrmClientRegistrationResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the
        /// UpdateDrmClientRegistration wrapper.
        /// </summary>
        protected override BTAHttpResponseUpdateDrmClientRegistration GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateDrmClientRegistration(httpResponse);
        }
        #endregion Callbacks
    }
}
