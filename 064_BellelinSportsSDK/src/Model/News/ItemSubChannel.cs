/*
 * Holds one news item as eight settable properties, each tagged with a serialized name taken from
 * a matching string constant. The constants let the attribute and other code that looks up these
 * names share one spelling, so renaming a constant changes the serialized name too.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
  public class ItemSubChannel
  {
    public const string PropertyId = "Id";

    public const string PropertyTitle = "Title";

    public const string PropertyTimestamp = "Timestamp";

    public const string PropertyCommentsCount = "CommentsCount";

    public const string PropertyMainImage = "MainImage";

    public const string PropertyFeed = "Feed";

    public const string PropertyHat = "Hat";

    public const string PropertyDetailUrl = "DetailUrl";

    [DataMember(Name = PropertyId)]
    public int Id { get; set; }

    [DataMember(Name = PropertyTitle)]
    public string Title { get; set; }

    /// <summary>
    /// Timestamp is a DateTime value, so it holds DateTime.MinValue until it is set and can never
    /// be null.
    /// </summary>
    [DataMember(Name = PropertyTimestamp)]
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// CommentsCount is a plain int and reads 0 until it is set.
    /// </summary>
    [DataMember(Name = PropertyCommentsCount)]
    public int CommentsCount { get; set; }

    [DataMember(Name = PropertyMainImage)]
    public string MainImage { get; set; }

    [DataMember(Name = PropertyFeed)]
    public string Feed { get; set; }

    [DataMember(Name = PropertyHat)]
    public string Hat { get; set; }

    [DataMember(Name = PropertyDetailUrl)]
    public string DetailUrl { get; set; }
  }
}
