using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Maps the card type of a manually scheduled CMS item onto the article type of the same name;
    /// any other value, including null, maps to Undefined.
    /// </summary>
    internal class CardTypeConverter : BaseConverter<ManualSchedulerItemCardType, ExternalContentArticleType>
    {
        protected override ExternalContentArticleType Convert(ManualSchedulerItemCardType source)
        {
            if (source == ManualSchedulerItemCardType.Article) { return ExternalContentArticleType.Article; }
            if (source == ManualSchedulerItemCardType.Video) { return ExternalContentArticleType.Video; }
            if (source == ManualSchedulerItemCardType.Subscription) { return ExternalContentArticleType.Subscription; }
            if (source == ManualSchedulerItemCardType.PhotoReport) { return ExternalContentArticleType.PhotoReport; }
            if (source == ManualSchedulerItemCardType.LiveStream) { return ExternalContentArticleType.LiveStream; }
            if (source == ManualSchedulerItemCardType.Contest) { return ExternalContentArticleType.Contest; }

            return ExternalContentArticleType.Undefined;
        }
    }
}
