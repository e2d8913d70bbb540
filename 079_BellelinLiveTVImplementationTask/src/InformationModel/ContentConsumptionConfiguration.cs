using System;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Default implementation of the configurations about anything that has to do with the
    /// consumption of content. This includes throughother things the mechanism to pick up the
    /// content and the content protection mechanism.
    /// </summary>
    public class ContentConsumptionConfiguration : IContentConsumptionConfiguration
    {
        #region | Constructors |

        /// <summary>
        /// Both the DRM settings and the delivery mechanism are required. A consumption
        /// configuration therefore always describes how content is fetched and how it is protected.
        /// </summary>
        public ContentConsumptionConfiguration(IDrmConfiguration drmConfiguration, IContentDeliveryMechanism contentDeliveryMechanism)
        {
            ContentDrmConfiguration = drmConfiguration ?? throw new ArgumentNullException(nameof(drmConfiguration));
            ContentDeliveryMechanism = contentDeliveryMechanism ?? throw new ArgumentNullException(nameof(contentDeliveryMechanism));
        }

        #endregion

        #region | Properties |

        /// <summary>
        /// Both properties are protected, so consumers see them only through
        /// IContentConsumptionConfiguration.
        /// </summary>
        protected virtual IDrmConfiguration ContentDrmConfiguration { get; }

        protected virtual IContentDeliveryMechanism ContentDeliveryMechanism { get; }

        #endregion

        #region | IContentConsumptionConfiguration Members |

        IDrmConfiguration IContentConsumptionConfiguration.ContentDrmConfiguration
        {
            get { return ContentDrmConfiguration; }
        }

        IContentDeliveryMechanism IContentConsumptionConfiguration.ContentDeliveryMechanism
        {
            get { return ContentDeliveryMechanism; }
        }

        #endregion
    }
}
