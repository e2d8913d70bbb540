/*
 * Defines a closed set of selection values and the parameters for a categories request.
 * Fc_Selection is an enumeration class whose instances are created once as static fields and
 * listed in Values. Undefined is null, so an unset Selection is simply null.
 * GetCategoriesRequestParameters extends the base query string with its own keys, and Validate
 * checks that only the options this request accepts are set, combined in allowed ways.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Services
{
  public sealed class Fc_Selection : BaseEnumeration
  {
    /// <summary>
    /// The private constructor leaves the four static fields as the only instances, each named by
    /// the string it is built with.
    /// </summary>
    private Fc_Selection(string name) : base(name) { }

    private static List<Fc_Selection> _Values;
    private static Object _Lock;
  
    /// <summary>
    /// ToArray returns a new array, so callers cannot add to or remove from the registered list.
    /// </summary>
    public static IEnumerable<Fc_Selection> Values
    {
      get { return _Values.ToArray(); }
    }

    /// <summary>
    /// Undefined is null and is not in Values, so comparing against it is the same as a null check.
    /// </summary>
    public static readonly Fc_Selection Undefined = null;

    public static readonly Fc_Selection Leaf = new Fc_Selection("Leaf");
    public static readonly Fc_Selection Screen = new Fc_Selection("Screen");
    public static readonly Fc_Selection StoreRoot = new Fc_Selection("StoreRoot");
    public static readonly Fc_Selection LibraryRoot = new Fc_Selection("LibraryRoot");

    /// <summary>
    /// Static field initializers run before this body, so Leaf through LibraryRoot already exist
    /// when they are added. A static constructor runs once per type, so the list is filled once, in
    /// declaration order.
    /// </summary>
    static Fc_Selection()
    {

      _Lock = new Object();
      lock (_Lock)
      {

        if (_Values == null)
        {
          _Values = new List<Fc_Selection>();
          _Values.Add(Leaf);
          _Values.Add(Screen);
          _Values.Add(StoreRoot);
          _Values.Add(LibraryRoot);
        }
      }
    }
  }

  /// <summary>
  /// Adds a selection key and a Validate method on top of the shared parameter steps.
  /// </summary>
  public class GetCategoriesRequestParameters : NetworkTypeAwareBTARequestParameters, IValidatable
  {
    //GetCategories Specific

    protected const string PropertySelection = "fc_Selection";

    [DataMember(Name = PropertySelection)]
    public Fc_Selection Selection { get; set; }

    /// <summary>
    /// A null Selection, which is also Undefined, leaves the key out; otherwise the Name is
    /// written, for example Screen.
    /// </summary>
    protected virtual string AddSelectionToQueryString(string queryString)
    {
      //For Get requests it should be a query string property
      if (Selection != null)
      {
        return queryString.AddToQueryString(PropertySelection, Selection.Name, true);
      }
      else
      {
        return queryString;
      }
    }

    /// <summary>
    /// Appends the category keys after the common ones, in the order listed; moving a line moves
    /// its pair in the result.
    /// </summary>
    public override string ToQueryString()
    {
      var queryString = base.ToQueryString();

      queryString = AddContentTypesToQueryString(queryString);
      queryString = AddSelectionToQueryString(queryString);
      queryString = AddCategoryIdToQueryString(queryString);
      queryString = AddHowManyToQueryString(queryString);
      queryString = AddLimitToQueryString(queryString);
      queryString = AddStartIndexToQueryString(queryString);
      queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
      queryString = AddUnlockedPackagesToQueryString(queryString);
      queryString = AddMovieRatingToQueryString(queryString);
      queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
      queryString = AddLanguageToQueryString(queryString);
      queryString = AddHDCapableToQueryString(queryString);
      queryString = AddAvailableOnToQueryString(queryString);
      return queryString;
    }


    /// <summary>
    /// Returns false at the first rule broken and true otherwise. It does not throw or say which
    /// rule failed.
    /// </summary>
    public bool Validate()
    {
      //Validate generic parameters

      if (ContentTypes != null)
      {
        // Every listed content type must be Cod: [Cod] passes and [Cod, Epg] fails. An empty list
        // passes, because Any finds nothing.
        if (ContentTypes.Any((c) => c != C_ContentType.Cod))
        {
          return false;
        }
      }



      // A category id needs Selection Screen. For example, CategoryId "12" with Selection Leaf or
      // null fails, while an empty or null id passes with any selection.
      if (!string.IsNullOrEmpty(CategoryId) && (Selection != Fc_Selection.Screen))
      {
        return false;
      }

      // A non-empty UnlockedPackages list conflicts only with UnlockedPackagesOnly set to true;
      // false or null still passes.
      if (UnlockedPackages != null && UnlockedPackages.Count != 0)
      {
        if (UnlockedPackagesOnly.HasValue)
        {
          if (UnlockedPackagesOnly.Value == true)
          {
            return false;
          }
        }
      }


      // All options outside this request must be unset. A single non-null or non-Undefined value
      // among them fails validation.
      if (Uids != null || Sort != Fc_Sort.Undefined || Social != null || ExternalIds != null || ProgramIds != null || Scope != Fs_Scope.Undefined || ProfileWizard != null || Search != null || StartDate != null || EndDate != null || RootCategoryId != null || AssetUrl != null || SeriesId != null || IncludeAllRecordings != null || Recorders != null || RecommendationType != null || Taste != null || RecordingStatus != null || DetailLevel != null || TaskId != null || TVRating != null)
      {
        return false;
      }

      return true;
    }

    public GetCategoriesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }

  }
}
