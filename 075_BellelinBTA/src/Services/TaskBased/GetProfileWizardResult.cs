using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetProfileWizard.
    /// Contains all the parameters.
    /// </summary>
    public class GetProfileWizardResult : RequestResult<BTAHttpResponseGetProfileWizard>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetProfileWizard; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetProfileWizardResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetProfileWizard wrapper.
        /// </summary>
        protected override BTAHttpResponseGetProfileWizard GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetProfileWizard(httpResponse);
        }
        #endregion Callbacks
    }
}
