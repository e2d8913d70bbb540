namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Parameters for the GetTMInfo call (broker/bta/getTMInfo). Only the base query string (the
    /// device identity of the application area) is sent.
    /// </summary>
    public class GetTMInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Callers fill the identity through ApplicationAreaSpecificRequestParameterFactory.
        /// </summary>
        public GetTMInfoRequestParameters()
        {
        }
    }
}
