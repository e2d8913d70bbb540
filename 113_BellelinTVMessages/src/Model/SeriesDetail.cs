/*
 * Series detail model holding EpisodesToKeep; equality and hashing compare Id only.
 */
namespace Bellelin.TV.Messages.Model
{
    public class SeriesDetail : BaseObject
    {
        public int EpisodesToKeep { get; set; }
    }
}
