/*
 * Describes a page through an identifier, a title, icon images and tabs. The identifier takes one
 * of two forms behind IPageDefinitionIdentifier. The predefined form wraps a
 * PageDefinitionEnumeration value. The named form is built from a UI language, a screen type, a
 * group id and string parameters, and it exposes the first three through explicit IContainer<T>
 * implementations. Code that accepts a container can therefore pull each item out without knowing
 * the concrete identifier type.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;
    using System.Collections.Generic;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.SDK.Services.Nte2Hub;
    using Bellelin.Core.Container;
    using Bellelin.TV.Media;

    public partial class PageDefinition
    {
        internal PageDefinition(IPageDefinitionIdentifier identifier, string title, IEnumerable<IImageSource> iconImageSources, IReadOnlyList<Tab> tabs)
        {
            // Only the identifier and the tabs are required; the title and the icon sources are
            // stored unchecked and may be null.
            Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));
            Title = title;
            Tabs = tabs ?? throw new ArgumentNullException(nameof(tabs));
            IconImageSources = iconImageSources;
        }

        internal IPageDefinitionIdentifier Identifier { get; }

        public string Title { get; }

        public IReadOnlyList<Tab> Tabs { get; }

        public IEnumerable<IImageSource> IconImageSources { get; }

        public sealed class PredefinedPageDefinitionIdentifier : IPageDefinitionIdentifier
        {
            public PredefinedPageDefinitionIdentifier(PageDefinitionEnumeration predefinedIdentifier)
            {
                PredefinedIdentifier = predefinedIdentifier ?? throw new ArgumentNullException(nameof(predefinedIdentifier));
            }

            public PageDefinitionEnumeration PredefinedIdentifier { get; }
        }

        public sealed class NamedPageDefinitionIdentifier : IPageDefinitionIdentifier,
            IContainer<UILanguage>,
            IContainer<Screen>,
            IContainer<Fc_ApGroupId>
        {
            internal NamedPageDefinitionIdentifier(
                UILanguage language,
                Screen screenType,
                Fc_ApGroupId groupId,
                Dictionary<string, string> parameters)
            {
                UiLanguage = language ?? throw new ArgumentNullException(nameof(language));
                ScreenType = screenType ?? throw new ArgumentNullException(nameof(screenType));
                // The caller's dictionary reference is stored as is, so later changes the caller
                // makes to it are seen through Parameters.
                Parameters = parameters ?? throw new ArgumentNullException(nameof(parameters));
                GroupId = groupId ?? throw new ArgumentNullException(nameof(groupId));
            }

            internal UILanguage UiLanguage { get; }

            internal Screen ScreenType { get; }

            internal Fc_ApGroupId GroupId { get; }

            internal Dictionary<string, string> Parameters { get; }

            UILanguage IContainer<UILanguage>.ContainedItem
                => UiLanguage;

            Screen IContainer<Screen>.ContainedItem
                => ScreenType;

            Fc_ApGroupId IContainer<Fc_ApGroupId>.ContainedItem
                => GroupId;
        }
    }
}
