namespace Bellelin.BTA.Model
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;
  using Selberio.Core;
  using IValidatable = Bellelin.Core.Validation.IValidatable;
  using Bellelin.Core.Validation;

  /// <summary>
  /// Represents a list of ratings.
  /// Example:
  /// <RatingsList>
  ///   <Rating>
  ///     <RatingName>ONE</RatingName>
  ///     <RatingType>MPAA</RatingType>
  ///     <RatingLevel>10</RatingLevel>
  ///     <PackageLevel>0</PackageLevel>
  ///     <Unrated>true</Unrated>
  ///   </Rating>
  ///   <Rating>
  ///     <RatingName>TWO</RatingName>
  ///     <RatingType>MPAA</RatingType>
  ///     <RatingLevel>12</RatingLevel>
  ///     <PackageLevel>0</PackageLevel>
  ///     <Unrated>true</Unrated>
  ///   </Rating>
  ///   <Rating>
  ///     <RatingName>THREE</RatingName>
  ///     <RatingType>MPAA</RatingType>
  ///     <RatingLevel>16</RatingLevel>
  ///     <PackageLevel>0</PackageLevel>
  ///     <Unrated>true</Unrated>
  ///   </Rating>
  /// </RatingsList>
  /// </summary>
  public class RatingsList : List<T_RatingInformation>, ISerializable<XElement>, IValidatable
  {
    /// <summary>
    /// The property named list item: Rating.
    /// </summary>
    internal const string PropertyListItem = "Rating";

    /// <summary>
    /// The property name of the type name.
    /// </summary>
    internal const string TypeName = "RatingsList";

    /// <summary>
    /// Implementation of the serialization for the current instance.
    /// </summary>
    /// <returns>
    /// A serialization of the object.
    /// Example: 
    /// <RatingsList>
    ///   <Rating>
    ///     <RatingName>ONE</RatingName>
    ///     <RatingType>MPAA</RatingType>
    ///     <RatingLevel>10</RatingLevel>
    ///     <PackageLevel>0</PackageLevel>
    ///     <Unrated>true</Unrated>
    ///   </Rating>
    ///   <Rating>
    ///     <RatingName>TWO</RatingName>
    ///     <RatingType>MPAA</RatingType>
    ///     <RatingLevel>12</RatingLevel>
    ///     <PackageLevel>0</PackageLevel>
    ///     <Unrated>true</Unrated>
    ///   </Rating>
    ///   <Rating>
    ///     <RatingName>THREE</RatingName>
    ///     <RatingType>MPAA</RatingType>
    ///     <RatingLevel>16</RatingLevel>
    ///     <PackageLevel>0</PackageLevel>
    ///     <Unrated>true</Unrated>
    ///   </Rating>
    /// </RatingsList>
    /// </returns>
    public XElement Serialize()
    {
      // An empty list, or one with any invalid entry, is refused here instead of producing an
      // empty RatingsList element. Callers must check IsValid or catch the exception.
      if (!this.IsValid())
      {
        // This throws InvalidOperationException, not an argument exception, because the fault lies
        // in the list's own state.
        throw new InvalidOperationException("Validate failed.");
      }  // if

      // The root element is named from TypeName, "RatingsList", and each entry's own serializer
      // supplies its child element.
      XElement serialized = new XElement(TypeName);

      // Children are appended in list order, so the order of ratings in the output follows
      // insertion order in the list.
      foreach (T_RatingInformation item in this)
      {
        // Each entry has already passed IsValid above, so its Serialize call runs against
        // validated data.
        serialized.Add(item.Serialize());
      }  // foreach

      // The element is returned detached, with no parent. The caller attaches it inside its own
      // document.
      return serialized;
    }

    /// <summary>
    /// Determine whether the <see cref="RatingsList" /> is <see
    /// cref="IValidatable.IsValid()">valid</see>.
    /// </summary>
    /// <returns>
    /// <c>true</c> if the <see cref="RatingsList" /> can be <see
    /// cref="IValidatable.IsValid()">valid</see> or
    /// <c>false</c> if the <see cref="RatingsList" /> cannot be <see
    /// cref="IValidatable.IsValid()">valid</see>.
    /// </returns>
    public bool IsValid()
    {
      // Any() comes first, so an empty list is invalid and All() is never evaluated. Without it,
      // All() on an empty list would return true. Validation also stops at the first invalid
      // entry.
      return this.Any() && this.All(a => 
        a.IsValid());
    }  // IsValid()

    /// <summary>
    /// Reading the list back is not supported, as for its items (T_RatingInformation.Deserialize).
    /// </summary>
    public void Deserialize(XElement serialized)
    {
      throw new NotImplementedException();
    }
  }  // class RatingsList
}  // namespace
