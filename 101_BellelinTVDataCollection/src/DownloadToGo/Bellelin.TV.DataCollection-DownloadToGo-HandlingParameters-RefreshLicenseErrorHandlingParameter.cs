/*
 * Records a failed license refresh with the component and its error code. The handling type is
 * always RefreshLicense.
 */
using System;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
    public class RefreshLicenseErrorHandlingParameter : BaseHandlingParameter
    {
        public RefreshLicenseErrorHandlingParameter(ComponentType componentType, string errorCode, TimeSpan? duration = null) : base(HandlingType.RefreshLicense, HandlingResultType.Failure, duration)
        {
            ComponentType = componentType ?? throw new ArgumentNullException(nameof(componentType));

            // An empty code is rejected as well as null, and both cases throw
            // ArgumentNullException.
            if (string.IsNullOrEmpty(errorCode))
                throw new ArgumentNullException(nameof(errorCode));

            ErrorCode = errorCode;
        }

        public ComponentType ComponentType { get; }
        public string ErrorCode { get; }
    }
}
