/*
 * Base for delivery mechanisms that fixes the packet transmission type at construction. A subclass
 * passes its type to the protected constructor. The explicit interface property reads the
 * protected virtual one, so an override in a subclass also changes what IContentDeliveryMechanism
 * callers get.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Base implementation of the content delivery mechanism.
    /// </summary>
    public abstract class BaseContentDeliveryMechanism : IContentDeliveryMechanism
    {
        #region | Constructors |

        protected BaseContentDeliveryMechanism(PacketTransmissionType deliveryPacketTransmissionType)
        {
            DeliveryPacketTransmissionType = deliveryPacketTransmissionType;
        }

        #endregion

        #region | Properties |

        protected virtual PacketTransmissionType DeliveryPacketTransmissionType { get; }

        #endregion

        #region | IContentDeliveryMechanism Members |

        PacketTransmissionType IContentDeliveryMechanism.DeliveryPacketTransmissionType
        {
            get { return DeliveryPacketTransmissionType; }
        }

        #endregion
    }
}
