namespace Bellelin.BTA.Model
{
  using System.Collections.Generic;
  using Bellelin.Core;
  using Bellelin.Core.Validation;

  /// <summary>
  /// The type T_VodCategoryType translates to the Category type in the WSDL.
  /// </summary>
  public class T_VodCategoryType
  {
    /// <summary>
    /// The external category id XML element: ExternalCategoryId.
    /// </summary>
    internal const string PropertyExternalCategoryId = "ExternalCategoryId";

    /// <summary>
    /// The category name XML element: CategoryName.
    /// </summary>
    internal const string PropertyCategoryName = "CategoryName";

    /// <summary>
    /// The external parent id XML element: ExternalParentId.
    /// </summary>
    internal const string PropertyExternalParentId = "ExternalParentId";

    /// <summary>
    /// The is leaf XML element: IsLeaf.
    /// </summary>
    internal const string PropertyIsLeaf = "IsLeaf";

    /// <summary>
    /// The is hidden XML element: IsHidden.
    /// </summary>
    internal const string PropertyIsHidden = "IsHidden";

    /// <summary>
    /// The category details XML element: CategoryDetails.
    /// </summary>
    internal const string PropertyCategoryDetails = "CategoryDetails";

    /// <summary>
    /// The category interactivity URL XML element: CategoryInteractivityURL.
    /// </summary>
    internal const string PropertyCategoryInteractivityUrl = "CategoryInteractivityURL";

    /// <summary>
    /// The category interactivity HTML URL XML element: CategoryInteractivityHtmlUrl.
    /// </summary>
    internal const string PropertyCategoryInteractivityHtmlUrl = "CategoryInteractivityHtmlUrl";

    /// <summary>
    /// The posters XML element: CategoryPosters.
    /// </summary>
    internal const string PropertyCategoryPosters = "CategoryPosters";

    /// <summary>
    /// The sorting options XML element: SortingOptions.
    /// </summary>
    internal const string PropertySortingOptions = "SortingOptions";

    /// <summary>
    /// Category rating.
    /// </summary>
    internal const string PropertyCategoryRating = "CategoryRating";

    /// <summary>
    /// Extended rating list.
    /// </summary>
    internal const string PropertyExtendedRatingList = "ExtendedRatingList";
    
    /// <summary>
    /// Client UI layouts.
    /// </summary>
    internal const string PropertyClientUiLayouts = "ClientUiLayouts";
    
    /// <summary>
    /// Dcc name.
    /// </summary>
    internal const string PropertyDccName = "DccName";

    /// <summary>
    /// Gets or sets the external category id.
    /// </summary>
    /// <value>The external category id.</value>
    public string ExternalCategoryId { get; set; }

    /// <summary>
    /// Gets or sets the name of the category.
    /// </summary>
    /// <value>The name of the category.</value>
    public string CategoryName { get; set; }

    /// <summary>
    /// Gets or sets the external parent id.
    /// </summary>
    /// <value>The external parent id.</value>
    public string ExternalParentId { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is leaf.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is leaf; otherwise, <c>false</c>.
    /// </value>
    public bool IsLeaf { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is hidden.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is hidden; otherwise, <c>false</c>.
    /// </value>
    public bool IsHidden { get; set; }

    /// <summary>
    /// Gets or sets the category details.
    /// </summary>
    /// <value>The category details.</value>
    public T_VODCategoryDetails CategoryDetails { get; set; }

    /// <summary>
    /// Gets or sets the category interactivity URL.
    /// </summary>
    /// <value>The category interactivity URL.</value>
    public string CategoryInteractivityUrl { get; set; }

    /// <summary>
    /// Gets or sets the category interactivity HTML URL.
    /// </summary>
    /// <value>The category interactivity HTML URL.</value>
    public string CategoryInteractivityHtmlUrl { get; set; }

    /// <summary>
    /// Gets or sets the category posters.
    /// </summary>
    /// <value>The category posters.</value>
    public T_VODCategoryPosters CategoryPosters { get; set; }

    /// <summary>
    /// Gets or sets the sort options.
    /// </summary>
    /// <value>The sort options.</value>
    public T_VODCategorySortOptions SortingOptions { get; set; }

    /// <summary>
    /// Gets or sets the category rating.
    /// </summary>
    /// <value>The category rating.</value>
    public CategoryRating CategoryRating { get; set; }

    /// <summary>
    /// Extended rating feedback referencce
    /// </summary>
    public T_ExtendedRatingListEntry ExtendedRatingList { get; set; }
    
    /// <summary>
    /// List of ClientUiLayouts.
    /// </summary>
    public T_ClientUiLayoutList ClientUiLayouts { get; set; }
    
    /// <summary>
    /// Dcc name.
    /// </summary>
    public string DccName { get; set; }
  }  // class T_VodCategoryType
}  // namespace
