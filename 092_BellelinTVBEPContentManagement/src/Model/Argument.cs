/*
 * Models an argument that pairs a Parameter with an EnumerationValue of the same enumeration type,
 * with value equality. The == and != operators, both Equals overloads and the IEquatable method
 * all funnel into the protected Equals(Argument), and GetHashCode hashes the same two members.
 */
using System;
using System.Collections.Generic;


namespace Bellelin.TV.BEPContentManagement.Model
{
  public class Argument: IEquatable<Argument>
  {
    /// <summary>
    /// The static object.Equals returns true when both sides are null and false when only one is,
    /// and otherwise calls the virtual Equals.
    /// </summary>
    public static bool operator ==( Argument lhs, Argument rhs ) { return Equals( lhs, rhs ); }

    public static bool operator !=( Argument lhs, Argument rhs ) { return !( lhs == rhs ); }



    internal Argument( Parameter parameter, EnumerationValue value )
    {
      this.Parameter = parameter ?? throw new ArgumentNullException( nameof( parameter ) );

      if( value == null ) { throw new ArgumentNullException( nameof( value ) ); }

      // Types are matched by Name rather than by reference, so two distinct EnumerationType
      // instances with the same name are accepted.
      if( parameter.Type.Name != value.Type.Name ) { throw new ArgumentException( $"{nameof(value)} is of different {nameof(EnumerationType)} than parameter", nameof(value) ); }

      this.Value = value;
    }


    public Parameter        Parameter { get; }

    public EnumerationValue Value     { get; }


    protected virtual bool Equals( Argument other ) { return ( object.ReferenceEquals( this, other ) ) || ( ( other != null ) && ( Parameter.Equals( other.Parameter ) ) && ( Value.Equals( other.Value ) ) ); }
    public    override bool Equals(   object  obj  ) { return Equals( obj as Argument ); }

    public override int GetHashCode()
    {
      unchecked
      { 
        var hashcode = -1666221926;
        hashcode = (hashcode * -1521134295) + EqualityComparer<Parameter>       .Default.GetHashCode( this.Parameter );
        hashcode = (hashcode * -1521134295) + EqualityComparer<EnumerationValue>.Default.GetHashCode( this.Value     );
        return hashcode;
      }
    }



    bool IEquatable<Argument>.Equals( Argument other ) => Equals( other );
  }
}
