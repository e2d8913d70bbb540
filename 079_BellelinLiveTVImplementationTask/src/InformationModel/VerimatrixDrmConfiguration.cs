/*
 * DRM settings for Verimatrix: the license server address and the subscriber hash. Both are
 * required at construction and are public and read-only afterwards.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implementation of the DRM configuration applicable to the Verimatrix DRM system.
    /// </summary>
    public class VerimatrixDrmConfiguration : IDrmConfiguration
    {
        #region | Constructors |

        public VerimatrixDrmConfiguration(string addressLicenseServer, string subscriberIdHash)
        {
            AddressLicenseServer = addressLicenseServer ?? throw new ArgumentNullException(nameof(addressLicenseServer));
            // Empty strings pass these checks; only null is rejected.
            SubscriberIdHash = subscriberIdHash ?? throw new ArgumentNullException(nameof(subscriberIdHash));
        }

        #endregion

        #region | Properties |

        public virtual string AddressLicenseServer { get; }

        public virtual string SubscriberIdHash { get; }

        #endregion
    }
}
