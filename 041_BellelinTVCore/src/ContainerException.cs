/*
 * An exception that must carry an item, exposed through IContainer so ConvertDecorating can unwrap
 * it, and whose message can be computed on demand.
 */
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Core
{
    public class ContainerException<TValue> : Exception, IContainer<TValue>
    {
        public ContainerException(TValue containedItem) : this(containedItem, (Func<string>)null)
        {
            
        }
        /// <summary>
        /// The string is captured in a closure, so a null message still gives a non-null
        /// MessageFunc, and Message then returns null.
        /// </summary>
        public ContainerException(TValue containedItem, string message) : this(containedItem, () => message)
        {
        }

        public ContainerException(TValue containedItem, Func<string> messageFunc)
        {
            // For a value-type TValue this comparison is always false, so the check only guards
            // reference types.
            if(containedItem == null)
            {
                throw new ArgumentNullException(nameof(containedItem));
            }
            ContainedItem = containedItem;
            MessageFunc = messageFunc;
        }

        protected virtual TValue ContainedItem { get; }

        protected virtual Func<string> MessageFunc { get; }

        TValue IContainer<TValue>.ContainedItem
        {
            get => ContainedItem;
        }

        public override string Message { 
            get
            {
                // With no function, the standard Exception message is used; otherwise the function
                // runs again on each read of Message.
                if(MessageFunc == null)
                {
                    return base.Message;
                }
                else
                {
                    return MessageFunc.Invoke();
                }
            }
        }
    }
}
