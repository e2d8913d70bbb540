/*
 * Abstract base for metric messages under the Metric category. It keeps the occurrence time and a
 * counter that starts unset.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Base class for all metric-based data collection meassages.</summary>
    public abstract class MetricMessageBase: AgentSpecificMessageBase
    {
        /// <summary />
        internal MetricMessageBase(MessageDataType messageDataType, DateTime utcOccurrenceTimestamp, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData): base(MessageCategory.Metric, messageDataType, agentSpecificMessagePartData)
        {
            // The timestamp is stored as given, without any check of its Kind.
            OccurrenceTimestamp = utcOccurrenceTimestamp;
        }



        /// <summary />
        internal uint? MetricCounter
        {
            get;
            // This stays null until something assigns it after construction.
            set;
        }

        /// <summary />
        internal DateTime OccurrenceTimestamp
        {
            get;
        }
    }
}
