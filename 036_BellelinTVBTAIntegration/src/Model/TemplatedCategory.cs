/*
 * Decorates an existing category: every ICategory member and the id are forwarded to the wrapped
 * object, and a settable UILayoutName is the only thing added. The wrapped category is fixed at
 * construction.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class TemplatedCategory : IDecoratorPattern<ICategory>, ICategory
    {
        private readonly ICategory _DecoratedObject;

        public TemplatedCategory(ICategory category)
        {
            // A null category throws ArgumentNullException, so the forwarding members never see
            // null.
            _DecoratedObject = category ?? throw new ArgumentNullException(nameof(category));
        }

        ICategory IDecoratorPattern<ICategory>.DecoratedObject => _DecoratedObject;

        IEnumerable<Segment> ICategory.Segments => ((IDecoratorPattern<ICategory>) this).DecoratedObject.Segments;

        string ICategory.Title => ((IDecoratorPattern<ICategory>)this).DecoratedObject.Title;

        IEnumerable<ImageSource> ICategory.Posters => ((IDecoratorPattern<ICategory>)this).DecoratedObject.Posters;
       
        bool ICategory.IsHidden => _DecoratedObject.IsHidden;

        bool ICategory.IsLeaf => _DecoratedObject.IsLeaf;

        string IIdentifiable<string>.Id => ((IDecoratorPattern<ICategory>) this).DecoratedObject.Id;

        public string UILayoutName { get; set; }

        /// <summary>
        /// Matches when the forwarded id equals the given string; a null id gives false.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => ((IIdentifiable<string>) this).Id?.Equals(other) ?? false;
    }
}
