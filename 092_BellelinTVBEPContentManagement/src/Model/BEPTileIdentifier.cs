/*
 * Abstract base for tile identifiers keyed by a UI language and a screen. The constructor rejects
 * nulls, and both values are exposed only through explicit IContainer implementations. Equality
 * compares those two values by reference, the object and IEquatable overloads route to the
 * protected Equals(BEPTileIdentifier), and subclasses can override that method to add their own
 * fields.
 */
using System;

using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;



namespace Bellelin.TV.BEPContentManagement.Model
{
  // We declare an additional type-specific interface for this class. This type safety ensures we can only compare instances of subclasses of this class.
  internal abstract class BEPTileIdentifier: TileIdentifier, IContainer<UILanguage>, IContainer<Screen>, IEquatable<BEPTileIdentifier>
  {
    #region Construction  -----------------------------------------------------------------------------------------------------------------------------

    /// <summary>
    /// Both values must be non-null, so ContainedItem and the reference comparisons in Equals never
    /// see null from an instance built through this constructor.
    /// </summary>
    internal BEPTileIdentifier( UILanguage language, Screen screenType )
    {
      this._UiLanguage = language   ?? throw new ArgumentNullException( nameof( language   ) );
      this._ScreenType = screenType ?? throw new ArgumentNullException( nameof( screenType ) );
    }

    #endregion


    #region Private Context  --------------------------------------------------------------------------------------------------------------------------

    /// <summary>
    /// These are explicit implementations, so the values are reached only through an IContainer
    /// cast, as Equals does on the other instance.
    /// </summary>
    UILanguage IContainer<UILanguage>.ContainedItem => _UiLanguage;
    Screen     IContainer<Screen    >.ContainedItem => _ScreenType;

    private readonly UILanguage _UiLanguage;
    private readonly Screen     _ScreenType;
    #endregion


    #region Additional equality comparison behaviors  -------------------------------------------------------------------------------------------------

    // We add a type-specific implementation.
    protected virtual bool Equals( BEPTileIdentifier other ) => ( other != null )
                                                             && ( object.ReferenceEquals( ((IContainer< UILanguage >)other).ContainedItem, _UiLanguage )  &&  object.ReferenceEquals( ((IContainer< Screen     >)other).ContainedItem, _ScreenType ) );

    /// <summary>
    /// An object that is not a BEPTileIdentifier becomes null through the cast, so Equals returns
    /// false.
    /// </summary>
    public override         bool Equals( object    obj   ) => Equals( obj as BEPTileIdentifier );
    public override      int GetHashCode()                => this.GetValueBasedHashCode( _UiLanguage, _ScreenType );


    bool IEquatable<BEPTileIdentifier>.Equals( BEPTileIdentifier other ) => Equals( other );
  #endregion
  }
}
