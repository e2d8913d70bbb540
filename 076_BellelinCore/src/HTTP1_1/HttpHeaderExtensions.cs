/*
 * Compares and converts HTTP headers by field name, with RFC7230.AreSameFieldNames deciding
 * whether two names match.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
	public static class HttpHeaderExtensions
	{

		/// <summary>
		/// A fresh T is created only so that its field name can be compared.
		/// </summary>
		public static Boolean IsOfHeaderType<T>(this HttpHeader header) where T: HttpHeader, new() {
			return (header.IsOfSameHeaderType(new T()));
		}

		public static Boolean IsOfSameHeaderType(this HttpHeader header, HttpHeader other) {
			return (RFCs.RFC7230.AreSameFieldNames(header.FieldName.Value, other.FieldName.Value));
		}

		/// <summary>
		/// Returns the header itself when it already is a T, a new T carrying a copy of the field
		/// value when only the names match, and null otherwise, since T is a class.
		/// </summary>
		public static T ConvertToTypedHeaderField<T>(this HttpHeader header) where T: HttpHeader, new() {
			T returnValue = new T();

			if (header is T)
				returnValue = (T)header;
			else if (header.IsOfSameHeaderType(returnValue))
				returnValue.FieldValue = header.FieldValue;
			else
				returnValue = default(T);

			return (returnValue);
		}

		public static String[] SplitHeaderFieldValues(this HttpHeader header) {
			return (RFCs.RFC7230.SplitHeaderFieldValues(header.FieldValue));
		}
	}
}
