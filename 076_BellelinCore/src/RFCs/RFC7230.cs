/*
 * Provides regex building blocks and small helpers for HTTP message syntax, plus the Token value
 * type that the product types in RFC7231 build on. Patterns are composed as strings:
 * AddQuantifiers wraps a fragment in a group with a repetition suffix, and AddPatternBounds
 * anchors it so the whole input must match. Token checks its text against the tchar pattern when
 * it is constructed, so every Token holds a non-empty matching value. FieldName narrows Token to
 * case-insensitive equality. The version and list-splitting helpers work on plain string splits
 * rather than regexes.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Linq;
using Bellelin.Core.Validation;


namespace Bellelin.Core.RFCs
{
    public static class RFC7230
	{
		#region HelperStuff

		public const string RWS = " ";

		public const string HttpName = "HTTP";

		/// <summary>
		/// Anchors the pattern at both ends first, so a match on only part of the value does not
		/// count.
		/// </summary>
		private static bool IsPatternMatch ( string unboundedPattern , string value )
		{
			return IsMatch ( AddPatternBounds ( unboundedPattern , true , true ) , value );
		}


		private static bool IsMatch ( string pattern , string value )
		{
			return Regex.IsMatch ( value , pattern );
		}

		/// <summary>
		/// \z anchors at the very end of the input, unlike $, which also matches before a trailing
		/// newline; for example, AddPatternBounds("a", true, true) gives ^a\z.
		/// </summary>
		public static string AddPatternBounds ( string pattern , bool addLead , bool addTrail )
		{
			return string.Format ( "{0}{1}{2}" , addLead ? "^" : string.Empty , pattern , addTrail ? "\\z" : string.Empty );
		}

		/// <summary>
		/// Negative arguments mean unbounded. The pattern is always wrapped in a group, so the
		/// quantifier and any alternation inside it apply to the whole fragment. Examples: (p, 1)
		/// gives (p)+, (p, 2, 5) gives (p){2,5}, (p, 3, 3) gives (p){3}, (p, 3) gives (p){3,}, and
		/// a negative minimum with maximum 4 gives (p){0,4}.
		/// </summary>
		public static string AddQuantifiers ( string pattern , short minimum = -1 , short maximum = -1 )
		{
			string quantifier;

			if ( minimum < 0 )
			{
				if ( maximum < 0 )
				{
					quantifier = "*";
				}
				else
				{
					quantifier = string.Format ( "{{{0},{1}}}" , 0 , maximum );
				}
			}
			else if ( minimum == 0 )
			{
				if ( maximum < 0 )
				{
					quantifier = "*";
				}
				else
				{
					quantifier = string.Format ( "{{{0},{1}}}" , minimum , maximum );
				}
			}
			else if ( minimum == 1 )
			{
				if ( maximum < 0 )
				{
					quantifier = "+";
				}
				else
				{
					quantifier = string.Format ( "{{{0},{1}}}" , minimum , maximum );
				}
			}
			else
			{
				if ( maximum < 0 )
				{
					quantifier = string.Format ( "{{{0},}}" , minimum );
				}
				else
				{
					if ( minimum == maximum )
					{
						quantifier = string.Format ( "{{{0}}}" , minimum );
					}
					else
					{
						quantifier = string.Format ( "{{{0},{1}}}" , minimum , maximum );
					}
				}
			}
			return string.Format ( "({0}){1}" , pattern , quantifier );
		}

		/// <summary>
		/// Accepts either a bare number pair or one prefixed by exactly "HTTP/"; for example,
		/// "HTTP/1.1" and "1.1" both give major 1 and minor 1. Any other slash count, any other
		/// prefix, or a value without exactly one dot returns false. The out values start at zero,
		/// but they can keep partly parsed numbers when false is returned.
		/// </summary>
		public static bool TryParseVersion ( string version , out UInt32 major , out UInt32 minor )
		{
			var parsed = false;
			major = minor = 0;

			if ( !string.IsNullOrEmpty ( version ) )
			{
				string versionValue = null;
				var tokenized = version.Split ( new [] { '/' } );
				if ( tokenized.Length == 1 )
				{
					versionValue = tokenized[ 0 ];
				}
				else if ( ( tokenized.Length == 2 ) && ( tokenized[ 0 ] == HttpName ) )
				{
					versionValue = tokenized[ 1 ];
				}
				if ( !string.IsNullOrEmpty ( versionValue ) )
				{
					var numerical = versionValue.Split ( new [] { '.' } );
					parsed = ( numerical.Length == 2 ) && UInt32.TryParse ( numerical[ 0 ] , out major ) && UInt32.TryParse ( numerical[ 1 ] , out minor );
				}
			}
			// This check runs even after a failed parse; &= keeps false as false, and it also
			// rejects two-digit parts such as "HTTP/10.0".
			parsed &= IsHttpVersion ( major , minor );

			return parsed;
		}

		/// <summary>
		/// Only single-digit major and minor numbers count, so 1.1 and 2.0 pass and 1.10 fails.
		/// </summary>
		public static bool IsHttpVersion ( UInt32 major , UInt32 minor )
		{
			return ( major < 10 ) && ( minor < 10 );
		}

		/// <summary>
		/// Returns null for null input. Pieces are trimmed but empty ones are kept, so "a, ,b"
		/// gives "a", "" and "b"; commas inside quoted text are split as well.
		/// </summary>
		public static string[] SplitHeaderFieldValues ( string headerValue )
		{
			return headerValue?.Split ( new [] { ',' } ).Select ( val => val.Trim ( ) ).ToArray ( );
		}

		/// <summary>
		/// Both names go through the FieldName constructor, so a null or non-token name throws
		/// instead of returning false. The comparison ignores case, so "Content-Length" and
		/// "content-length" count as the same.
		/// </summary>
		public static bool AreSameFieldNames ( string fieldName1 , string fieldName2 )
		{
			var firstFieldName = new FieldName ( fieldName1 );
			var secondFieldName = new FieldName ( fieldName2 );
			return firstFieldName.Equals ( secondFieldName );
		}

		#endregion HelperStuff

		#region StandardsLiteral

		#region Component Aliases

		public static readonly string Pattern_ALPHA = RFC5234.Pattern_ALPHA;

		public static readonly string Pattern_CR = RFC5234.Pattern_CR;

		public static readonly string Pattern_CRLF = RFC5234.Pattern_CRLF;

		public static readonly string Pattern_CTL = RFC5234.Pattern_CTL;

		public static readonly string Pattern_DIGIT = RFC5234.Pattern_DIGIT;

		public static readonly string Pattern_DQUOTE = RFC5234.Pattern_DQUOTE;

		public static readonly string Pattern_HEXDIG = RFC5234.Pattern_HEXDIG;

		public static readonly string Pattern_HTAB = RFC5234.Pattern_HTAB;

		public static readonly string Pattern_LF = RFC5234.Pattern_LF;

		public static readonly string Pattern_OCTET = RFC5234.Pattern_OCTET;

		public static readonly string Pattern_SP = RFC5234.Pattern_SP;

		public static readonly string Pattern_VCHAR = RFC5234.Pattern_VCHAR;

		#endregion Component Aliases

		/// <summary>
		/// Matches one tchar: a listed symbol, a digit, or a letter. Each alternative sits in its
		/// own group, so the whole list can be embedded and quantified.
		/// </summary>
		public static readonly string Pattern_tchar = string.Format ( "({0})|({1})|({2})" , "!|#|\\$|%|&|'|\\*|\\+|-|\\.|\\^|_|´|\\||~" , Pattern_DIGIT , Pattern_ALPHA );

		/// <summary>
		/// Matches a whole value made of one or more tchars; empty text does not match.
		/// </summary>
		public static readonly string Pattern_token = AddPatternBounds ( AddQuantifiers ( Pattern_tchar , 1 ) , true , true );

		#endregion StandardsLiteral

		#region TransactionTemplate

		public class Comment
		{
			public virtual string Value { get; }
		}

		/// <summary>
		/// Header field name whose equality ignores case, as HTTP field names do.
		/// </summary>
		public class FieldName : Token , IEquatable < FieldName >
		{
			public FieldName ( string value ) : base ( value )
			{
			}

			bool IEquatable < FieldName >.Equals ( FieldName other )
			{
				return !ReferenceEquals ( other , null ) && string.Compare ( Value , other.Value , StringComparison.OrdinalIgnoreCase ) == 0;
			}


			#region IEquatable Implementation
			/// <summary>
			/// Hashes the lowercased value, so names that compare equal also hash alike, which
			/// dictionary and set lookups depend on.
			/// </summary>
			public override int GetHashCode ( )
			{
				return Value.ToLowerInvariant ( ).GetHashCode ( );
			}

			/// <summary>
			/// Anything that is not a FieldName, including a plain Token, compares unequal. The ==
			/// operator here is Token's, and it still compares exact text.
			/// </summary>
			public override bool Equals ( object obj )
			{
				return ( this as IEquatable < FieldName > ).Equals ( obj as FieldName );
			}
			#endregion IEquatable Implementation
		}

		/// <summary>
		/// Immutable wrapper for text that matched the token grammar when it was created; equality
		/// and hashing use exact, case-sensitive text.
		/// </summary>
		[DebuggerDisplay ( "{DebuggerDisplay}" )]
		public class Token : IEquatable < Token > , IEquatable < string >
		{
			/// <summary>
			/// Builds the one-or-more tchar pattern and anchors it at both ends, so empty text
			/// fails and every character must be a tchar.
			/// </summary>
			public static bool IsToken ( string value )
			{
				return ( value != null ) && IsPatternMatch ( AddQuantifiers ( Pattern_tchar , 1 ) , value );
			}

			public Token ( string value )
			{
				if ( value == null )
					throw new ArgumentNullException ( "value" );

				if ( !IsToken ( value ) )
					throw new ArgumentException ( "Supplied argument is not a valid value for a Token." ,
						"value" );

				Value = value;
			}

			public string Value { get; }

			public override string ToString ( )
			{
				return Value;
			}
			/// <summary>
			/// True when both are null, are the same object, or hold the same text by ordinal
			/// comparison. A null Token and a non-null Token are unequal, because Value is never
			/// null.
			/// </summary>
			private static bool AreEqual ( Token first , Token other )
			{
				return ReferenceEquals ( first , other ) || ( ( first?.Value ) == ( other?.Value ) );
			}

			#region IEquatable Implementation
			public override bool Equals ( object obj )
			{
				return AreEqual ( this , obj as Token );
			}

			public override int GetHashCode ( )
			{
				return Value.GetHashCode ( );
			}
			#endregion IEquatable Implementation

			#region IEquatable Explicit Implementation
			bool IEquatable < Token >.Equals ( Token other )
			{
				return AreEqual ( this , other );
			}

			/// <summary>
			/// Lets a Token be compared directly with raw text, case-sensitively.
			/// </summary>
			bool IEquatable < string >.Equals ( string other )
			{
				return Value == other;
			}
			#endregion IEquatable Explicit Implementation

			protected virtual string DebuggerDisplay
			{
				get
				{
					return Value;
				}
			}

			#region IEquatable Operator Overrides
			public static bool operator == ( Token t1 , Token t2 )
			{
				return AreEqual ( t1 , t2 );
			}

			public static bool operator != ( Token t1 , Token t2 )
			{
				return !AreEqual ( t1 , t2 );
			}
			#endregion IEquatable Operator Overrides

			#region Primitive Type Casting
			/// <summary>
			/// A null Token converts to a null string.
			/// </summary>
			public static implicit operator string ( Token token )
			{
				return token?.Value;
			}

			/// <summary>
			/// Validates just like the constructor, so assigning null or invalid text to a Token
			/// throws.
			/// </summary>
			public static implicit operator Token ( string tokenValue )
			{
				return new Token ( tokenValue );
			}
			#endregion Primitive Type Casting
		}

		#endregion TransactionTemplate
	}
}
