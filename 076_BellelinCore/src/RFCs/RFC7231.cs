/*
 * Checks response status codes against a fixed numeric range and models a product identifier of
 * the form name or name/version. Product.Parse splits the text on '/' and builds each part as an
 * RFC7230 token, so both parts must satisfy the token grammar or construction throws. Serialize
 * writes the same form back out.
 */
using Bellelin.Core.Range;
using Bellelin.Core.RFCs;
using Bellelin.Core.Validation;
using System;
using System.Linq;
using System.Text;

namespace Bellelin.Core.RFCs
{
	public class RFC7231
	{
		/// <summary>
		/// Built once from the bounds 100 and 599; IsValidResponseStatusCode only delegates to it.
		/// </summary>
		public static readonly IBoundsCheckableRange < ushort > ResponseStatusCodeRange = new ComparableBoundsCheckableRange < ushort > ( 100, 599 , true , true );

		public static bool IsValidResponseStatusCode ( ushort valueToAssess )
		{
			return ResponseStatusCodeRange.IsWithinRange ( valueToAssess );
		}

		public class Product : IEquatable < Product >
		{
			/// <summary>
			/// Null gives null. "Name/1.0" gives name "Name" and version "1.0", "Name" gives no
			/// version, and "a/b/c" throws. "Name/" also throws, because an empty version is not a
			/// token.
			/// </summary>
			public static Product Parse ( string serialized )
			{
				if ( serialized == null ) return null;
				
				var tokenized = serialized.Split ( new [] { '/' } );
				if ( tokenized.Length > 2 )
					throw new ArgumentException ( string.Format ( "Invalid representation: {0}" , serialized ) , nameof ( serialized ) );

				var name = new RFC7230.Token ( tokenized [ 0 ] );
				ProductVersion version = ( tokenized.Length == 2 ) ? new ProductVersion ( tokenized [ 1 ] ): null;

				return new Product ( name , version );
			}

			public Product ( RFC7230.Token name , ProductVersion version = null )
			{
				Name = name ?? throw new ArgumentNullException ( nameof ( name ) );
				Version = version;
			}

			public RFC7230.Token Name { get; }

			public ProductVersion Version { get; }

			/// <summary>
			/// Writes the name, then "/" and the version only when a version is set, so parsing the
			/// output gives an equal Product.
			/// </summary>
			public virtual string Serialize ( )
			{
				var name = Name;
				var stringBuilder = new System.Text.StringBuilder ( );
				stringBuilder.Append ( name.Value );

				var version = Version;
				if ( version != null )
				{
					stringBuilder.AppendFormat ( "/{0}" , version );
				}

				return stringBuilder.ToString ( );
			}

			public override string ToString ( )
			{
				return Serialize ( );
			}

			/// <summary>
			/// Uses Token's ==, so names and versions must match exactly, including case; two
			/// Products that both lack a version are compared on name alone.
			/// </summary>
			private static bool AreEqual ( Product first , Product other )
			{
				return ReferenceEquals ( first , other ) ||
					   ( ( first?.Name == other?.Name ) &&
						 ( first?.Version == other?.Version ) );
			}

			#region IEquatable Implementation
			bool IEquatable < Product >.Equals ( Product other )
			{
				return AreEqual ( this , other );
			}

			public override bool Equals ( object obj )
			{
				return AreEqual ( this , obj as Product );
			}

			public override int GetHashCode ( )
			{
				return ObjectExtensions.GetValueBasedHashCode ( this , Name , Version );
			}

			public static bool operator == ( Product first , Product other )
			{
				return AreEqual ( first , other );
			}

			public static bool operator != ( Product first , Product other )
			{
				return !AreEqual ( first , other );
			}
			#endregion IEquatable Implementation
		}

		public class ProductVersion : RFC7230.Token
		{
			public ProductVersion ( string value )
				: base ( value )
			{
			}

			/// <summary>
			/// A null token passes null to the base constructor, which then throws
			/// ArgumentNullException.
			/// </summary>
			public ProductVersion ( RFC7230.Token token )
				: base ( token?.Value )
			{
			}
		}
	}
}
