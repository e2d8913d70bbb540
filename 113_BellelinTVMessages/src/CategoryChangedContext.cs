/*
 * Event payload pairing a Category with a change kind; the enum's only member, Renamed, is also
 * its default.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class CategoryChangedContext : AppEventContext
    {
        public Category CategoryDataModel { get; set; }
        public CategoryChangeType ChangeType { get; set; }
    }

    public enum CategoryChangeType
    {
        /// <summary>
        /// Category's name has changed
        /// </summary>
        Renamed,
    }
}
