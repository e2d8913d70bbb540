using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// This interface can be used to group all kind of articles (news, videoarticle)
    /// </summary>
    public interface IArticle
    {
        /// <summary>
        /// The id of the CMS content
        /// </summary>
        uint Id { get; }
        /// <summary>
        /// The title of the content
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Images of the details
        /// </summary>
        IEnumerable<ImageContent> Images { get; }
        /// <summary>
        /// All restriction (age rating, ...)
        /// </summary>
        IEnumerable<IRestriction> Restrictions { get; }
    }
}
