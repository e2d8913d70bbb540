using System;
using System.Text.RegularExpressions;

namespace Bellelin.Core.RFCs {
	/// <summary>
	/// "Augmented BNF for Syntax Specifications: ABNF" (<a href="https://datatracker.ietf.org/doc/html/rfc5234" target="_blank" alt="RFC 5234 hyperlink">RFC 5234</a>).
	/// </summary>
	public static class RFC5234 {
		/// <summary>
		/// The char value for operator <b>CR</b>.
		/// </summary>
		public const char CR = '\r';

		/// <summary>
		/// The char value for notion <b>DQUOTE</b>.
		/// </summary>
		public const char DQUOTE = '"';    // (<a href="https://datatracker.ietf.org/doc/html/rfc2616#section-2.2" alt="RFC 2616 Section 2.2 reference" target="_blank">RFC 2616 Section 2.2</a>).

		/// <summary>
		/// The char value for operator <b>HTAB</b>.
		/// </summary>
		public const char HTAB = '\t';

		/// <summary>
		/// The char value for operator <b>LF</b>.
		/// </summary>
		public const char LF = '\n';

		/// <summary>
		/// The char value for operator <b>SP</b>.
		/// </summary>
		public const char SP = ' ';

		/// <summary>
		/// The pattern matching notion <b>BIT</b> of <see cref="RFC5234"/>.
		/// </summary>
		public const string Pattern_BIT = "[01]";

		/// <summary>
		/// Escapes a <see cref="string"/> <c>pattern</c> by replacing <c>"["</c> and <c>"]"</c> to <c>"\["</c> and <c>"\]"</c> respectively.
		/// </summary>
		/// <param name="pattern">The pattern <see cref="string"/> to be escaped.</param>
		/// <returns>An escaped <c>pattern</c> <see cref="string"/>.</returns>
		public static string RegExEscape(string pattern) => pattern.Replace("[", "\\[").Replace("]", "\\]");

		/// <summary>
		/// Adds leading and/or trailing bounds of <c>"^"</c> and <c>"\z"</c> respectively to <see cref="string"/> <c>pattern</c>, depending on boolean pair <c>(addLead, addTrail)</c>, returning the bounded <see cref="string"/>.
		/// <para>When both are <c>false</c>, <c>pattern</c> is returned as given.</para>
		/// </summary>
		/// <param name="pattern">The <see cref="string"/> to bound.</param>
		/// <param name="addLead">Whether leading bound <c>"^"</c> should be added.</param>
		/// <param name="addTrail">Whether trailing bound <c>"\z"</c> should be added.</param>
		/// <returns>A <see cref="string"/> bounded with specified <c>"^"</c> and/or <c>"\z"</c>.</returns>
		public static string AddPatternBounds(string pattern, bool addLead, bool addTrail) => string.Format("{0}{1}{2}", addLead ? "^" : string.Empty, pattern, addTrail ? "\\z" : string.Empty);

		/// <summary>
		/// Indicates whether input <see cref="string"/> <c>value</c> matches unbounded parameter <c>unboundedPattern</c>.
		/// </summary>
		/// <param name="unboundedPattern">The unbounded pattern <see cref="string"/>.</param>
		/// <param name="value">The input <see cref="string"/> to test against parameter <c>unboundedPattern</c>.</param>
		/// <returns><c>True</c> if <c>value</c> matches <c>unboundedPattern</c>; otherwise <c>false</c>.</returns>
		private static bool IsPatternMatch(string unboundedPattern, string value) {
			// Both anchors are added so the whole value has to match, not just some substring of
			// it. Most patterns here are a single character class, so the bounded form accepts
			// exactly one character: "^[0-9]\z" accepts "7" but rejects "12" and "a7". The pattern
			// goes in unescaped, so any regex metacharacters it holds are read as regex syntax,
			// not as literal text. The end anchor is "\z", so a trailing line feed after the
			// matched text is not accepted.
			string applyBounds = AddPatternBounds(unboundedPattern, true, true);
			// The static Regex.IsMatch overload throws ArgumentNullException when value is null,
			// so callers must pass a non-null string. An empty value fails every pattern that
			// needs at least one character. It passes only a pattern that can match nothing, such
			// as Pattern_LWSP, which ends in "*". The static overload relies on the framework's
			// regex cache, so repeated calls with the same bounded pattern do not rebuild it each
			// time. No RegexOptions are passed, so matching is case-sensitive.
			return Regex.IsMatch(value, applyBounds);
		}

		/// <summary>
		/// The pattern matching notion <b>ALPHA</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_ALPHA = string.Format("[{0}-{1}{2}-{3}]", 'A', 'Z', 'a', 'z');

		/// <summary>
		/// The pattern matching notion <b>CHAR</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_CHAR = string.Format("[{0}-{1}]", '\x01'/* 001 */, '\x7F'/* 127 */);

		/// <summary>
		/// The pattern matching operator <b>CR</b> of <see cref="RFC5234"/>, denoted as a <see cref="string"/>.
		/// </summary>
		public static readonly string Pattern_CR = CR.ToString();

		/// <summary>
		/// The pattern matching operator <b>CRLF</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_CRLF = string.Format("{0}{1}", CR, LF);

		/// <summary>
		/// The pattern matching notion <b>CTL</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_CTL = string.Format("[{0}-{1}{2}]", '\x00'/* 000 */, '\x1F'/* 31 */, '\x7F'/* 127 */);

		/// <summary>
		/// The pattern matching notion <b>DIGIT</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_DIGIT = string.Format("[{0}-{1}]", '0', '9');

		/// <summary>
		/// The pattern matching notion <b>DQUOTE</b> of <see cref="RFC5234"/>, denoted as a <see cref="string"/>.
		/// </summary>
		public static readonly string Pattern_DQUOTE = DQUOTE.ToString();

		/// <summary>
		/// The pattern matching notion <b>HEXDIG</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_HEXDIG = string.Format("[{0}-{1}ABCDEF]", '0', '9');

		/// <summary>
		/// The pattern matching operator <b>HTAB</b> of <see cref="RFC5234"/>, denoted as a <see cref="string"/>.
		/// </summary>
		public static readonly string Pattern_HTAB = HTAB.ToString();

		/// <summary>
		/// The pattern matching operator <b>LF</b> of <see cref="RFC5234"/>, denoted as a <see cref="string"/>.
		/// </summary>
		public static readonly string Pattern_LF = LF.ToString();

		/// <summary>
		/// The pattern matching notion <b>OCTET</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_OCTET = string.Format("[{0}-{1}]", '\x00'/* 000 */, '\xFF'/* 255 */);

		/// <summary>
		/// The pattern matching operator <b>SP</b> of <see cref="RFC5234"/>, denoted as a <see cref="string"/>.
		/// </summary>
		public static readonly string Pattern_SP = SP.ToString();

		/// <summary>
		/// The pattern matching notion <b>VCHAR</b> of <see cref="RFC5234"/>.
		/// </summary>
		public static readonly string Pattern_VCHAR = string.Format("[{0}-{1}]", '!', '~');

		/// <summary>
		/// The pattern matching <see cref="RFC5234"/> notion <b>WSP</b>, describing <see cref="string"/> <b>SP</b> and <see cref="string"/> <b>HTAB</b>.
		/// </summary>
		public static readonly string Pattern_WSP = string.Format("[{0}{1}]", RegExEscape(Pattern_SP), RegExEscape(Pattern_HTAB));

		/// <summary>
		/// The pattern matching notion <b>LWSP</b> of <see cref="RFC5234"/>.
		/// <para>Whitespace is [*WSP] or [*([CRLF]WSP)].</para>
		/// </summary>
		public static readonly string Pattern_LWSP = string.Format("({0}|{1}{0})*", Pattern_WSP, Pattern_CRLF);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>ALPHA</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>ALPHA</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>ALPHA</b>; otherwise <c>false</c>.</returns>
		public static bool IsALPHA(string value) => IsPatternMatch(Pattern_ALPHA, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>BIT</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>BIT</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>BIT</b>; otherwise <c>false</c>.</returns>
		public static bool IsBIT(string value) => IsPatternMatch(Pattern_BIT, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>CHAR</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>CHAR</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>CHAR</b>; otherwise <c>false</c>.</returns>
		public static bool IsCHAR(string value) => IsPatternMatch(Pattern_CHAR, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>CR</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>CR</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>CR</b>; otherwise <c>false</c>.</returns>
		public static bool IsCR(string value) => IsPatternMatch(Pattern_CR, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>CRLF</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>CRLF</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>CRLF</b>; otherwise <c>false</c>.</returns>
		public static bool IsCRLF(string value) => IsPatternMatch(Pattern_CRLF, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>CTL</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>CTL</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>CTL</b>; otherwise <c>false</c>.</returns>
		public static bool IsCTL(string value) => IsPatternMatch(Pattern_CTL, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>DIGIT</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>DIGIT</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>DIGIT</b>; otherwise <c>false</c>.</returns>
		public static bool IsDIGIT(string value) => IsPatternMatch(Pattern_DIGIT, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>DQUOTE</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>DQUOTE</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>DQUOTE</b>; otherwise <c>false</c>.</returns>
		public static bool IsDQUOTE(string value) => IsPatternMatch(Pattern_DQUOTE, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>HEXDIG</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>HEXDIG</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>HEXDIG</b>; otherwise <c>false</c>.</returns>
		public static bool IsHEXDIGIT(string value) => IsPatternMatch(Pattern_HEXDIG, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>HTAB</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>HTAB</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>HTAB</b>; otherwise <c>false</c>.</returns>
		public static bool IsHTAB(string value) => IsPatternMatch(Pattern_HTAB, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>LF</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>LF</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>LF</b>; otherwise <c>false</c>.</returns>
		public static bool IsLF(string value) => IsPatternMatch(Pattern_LF, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches <b>LWSP</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>LWSP</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>LWSP</b>; otherwise <c>false</c>.</returns>
		public static bool IsLWSP(string value) => IsPatternMatch(Pattern_LWSP, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>OCTET</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>OCTET</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>OCTET</b>; otherwise <c>false</c>.</returns>
		public static bool IsOCTET(string value) => IsPatternMatch(Pattern_OCTET, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches operator <b>SP</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against operator <b>SP</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches operator <b>SP</b>; otherwise <c>false</c>.</returns>
		public static bool IsSP(string value) => IsPatternMatch(Pattern_SP, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>VCHAR</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>VCHAR</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>VCHAR</b>; otherwise <c>false</c>.</returns>
		public static bool IsVCHAR(string value) => IsPatternMatch(Pattern_VCHAR, value);

		/// <summary>
		/// Indicates whether the input <see cref="string"/> <c>value</c> matches notion <b>WSP</b>.
		/// </summary>
		/// <param name="value">The input <see cref="string"/> to test against notion <b>WSP</b>.</param>
		/// <returns><c>True</c> if <c>value</c> matches notion <b>WSP</b>; otherwise <c>false</c>.</returns>
		public static bool IsWSP(string value) => IsPatternMatch(Pattern_WSP, value);
	}
}
