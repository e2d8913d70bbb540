namespace Bellelin.TV.BEPContentManagement.Model
{
    public partial class PageDefinition
    {
        /// <summary>
        /// Identifies a page: a PredefinedPageDefinitionIdentifier or a NamedPageDefinitionIdentifier.
        /// </summary>
        public interface IPageDefinitionIdentifier
        {
        }
    }
}
