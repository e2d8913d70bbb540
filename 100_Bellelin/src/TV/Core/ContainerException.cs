/*
 * Exception that carries an item and exposes it through IContainer. Its message is produced lazily
 * by a delegate each time Message is read. The string constructor wraps a fixed message in such a
 * delegate. With no delegate, the message falls back to the base Exception message.
 */
using System;
using Bellelin.Core.Container;

namespace Bellelin.TV.Core
{
    public class ContainerException<TValue> : Exception, IContainer<TValue>
    {
        /// <summary>
        /// The null is cast to Func&lt;string&gt; so the call resolves to the delegate overload
        /// rather than the string one.
        /// </summary>
        public ContainerException(TValue containedItem) : this(containedItem, (Func<string>)null) { }
        public ContainerException(TValue containedItem, string message) : this(containedItem, () => message) { }

        public ContainerException(TValue containedItem, Func<string> messageFunc)
        {
            // For a value-type TValue this comparison is always false, so the check only affects
            // reference or nullable types.
            if(containedItem == null)
            {
                throw new ArgumentNullException("containedItem");
            }

            ContainedItem = containedItem;
            MessageFunc = messageFunc;
        }

        protected virtual TValue ContainedItem { get; }

        protected virtual Func<string> MessageFunc { get; }

        public override string Message
        {
            get
            {
                if(MessageFunc == null)
                {
                    return base.Message;
                }

                return MessageFunc();
            }
        }

        /// <summary>
        /// Explicit implementation lets interface callers read the item while the class property
        /// stays protected.
        /// </summary>
        TValue IContainer<TValue>.ContainedItem => ContainedItem;
    }
}
