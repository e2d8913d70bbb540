/*
 * Root of the message types. It records a category and a data type, both reference values, and
 * exposes them only inside the assembly.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary />
    public abstract class DataCollectionMessageBase: IMessage
    {
        /// <summary />
        internal DataCollectionMessageBase(MessageCategory messageCategory, MessageDataType messageDataType)
        {
            // Both values are required; a null category is reported before a null data type, and
            // either throws before the object exists.
            MessageCategory = messageCategory ?? throw new ArgumentNullException(nameof(messageCategory));
            MessageDataType = messageDataType ?? throw new ArgumentNullException(nameof(messageDataType));
        }



        /// <summary />
        internal MessageCategory MessageCategory
        {
            get;
        }

        /// <summary />
        internal MessageDataType MessageDataType
        {
            get;
        }
    }
}
