namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    /// <summary>
    /// The value of a content restriction (IRestriction.RestrictionValue), such as an age rating
    /// (AgeRatingValue). Callers only pass it on and compare the concrete values, so the interface
    /// declares no members.
    /// </summary>
    public interface IRestrictionValue
    {
    }
}
