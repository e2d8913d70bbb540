/*
 * Base types for tile content: a non-generic marker implementing ITileContent, and a generic
 * version that holds one non-null item. The generic version exposes the item through IContainer
 * and, when disposed, disposes the item if it is disposable.
 */
using Bellelin.TV.BEPContentManagement.Model;
using System;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class TileContent : ITileContent
    {

    }

    public class TileContent<T> : TileContent, IContainer<T>, IDisposable
    {
        internal TileContent(T containedItem)
        {
            if (containedItem == null)
            {
                throw new ArgumentNullException(nameof(containedItem));
            }

            ContainedItem = containedItem;
        }

        protected virtual T ContainedItem { get; }

        T IContainer<T>.ContainedItem => ContainedItem;

        /// <summary>
        /// Virtual so derived content can add its own cleanup; items that are not IDisposable are
        /// left alone.
        /// </summary>
        protected virtual void Dispose()
        {
            var disposable = ContainedItem as IDisposable;
            disposable?.Dispose();
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }
    }
}
