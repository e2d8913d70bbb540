/*
 * Models one HTTP/1.1 header field as a Token name plus an optional string value, and carries
 * flags for whether the field means something in requests and in responses, and whether it may
 * repeat in a message. Equality, the == and != operators and the hash code are all based on the
 * name and value pair.
 */
using System;
using System.Diagnostics;

using JetBrains.Annotations;

using static Bellelin.Core.RFCs.RFC7230;

namespace Bellelin.Core.HTTP1_1;

[DebuggerDisplay(value: "{" + nameof(DebuggerDisplay) + "}")]
public class HttpHeader : IEquatable<HttpHeader>
{
    /// <summary>
    /// Leaves the value null, so ToString prints the name and colon with nothing after them.
    /// </summary>
    public HttpHeader([NotNull] String fieldName) : this(
        fieldName: new Token(value: fieldName),
        fieldValue: default
    ) { }

    public HttpHeader([NotNull] String fieldName, String fieldValue) : this(
        fieldName: new Token(value: fieldName),
        fieldValue: fieldValue
    ) { }

public Boolean HasMeaningInRequestMessage { get; set; } = true;
    public Boolean HasMeaningInResponseMessage { get; set; } = true;


    /// <summary>
    /// A null name throws ArgumentNullException, but a null value is accepted.
    /// </summary>
    public HttpHeader([NotNull] Token fieldName, String fieldValue)
    {
        this.FieldName = fieldName ?? throw new ArgumentNullException(paramName: nameof(fieldName));
        this.FieldValue = fieldValue;
    }

    public Token FieldName { get; }

    public virtual String FieldValue { get; set; }
    public Boolean CanAppearMultipleTimesInTheSameMessage { get; set; }

    /// <summary>
    /// Two nulls are caught by ReferenceEquals. When only first is null, the call is turned around
    /// onto other, which cannot be null at that point.
    /// </summary>
    private static Boolean AreEqual(HttpHeader first,
        HttpHeader other) => ReferenceEquals(objA: first,
        objB: other)                    ?
        true : first is not null ? first.Equals(other: other) : other.Equals(other: first);

    public override Boolean Equals(Object obj) => Equals(other: obj as HttpHeader);

    public override Int32 GetHashCode() => ObjectExtensions.GetValueBasedHashCode(instance: this,
        objects: new Object[] { this.FieldName,
                                this.FieldValue });

    public override String ToString()
    {
        var fieldValue = this.FieldValue;
        // For name "Host" and value "x" this gives "Host: x". A null value gives "Host:", with no
        // space.
        return $"{this.FieldName}:{(fieldValue is null ? String.Empty : " ")}{fieldValue ?? String.Empty}";
    }

    protected virtual Boolean Equals(HttpHeader other)
    {
        if (ReferenceEquals(objA: this,
            objB: other)) return true;
        // Values are compared with string ==, which is ordinal and case-sensitive, so "a" and "A"
        // differ.
        return this.FieldName == other?.FieldName && this.FieldValue == other?.FieldValue;
    }

    Boolean IEquatable<HttpHeader>.Equals(HttpHeader other) => Equals(other: other);

    protected virtual String DebuggerDisplay => ToString();

    public static Boolean operator ==(HttpHeader first,
        HttpHeader other) => AreEqual(first: first,
        other: other);

    public static Boolean operator !=(HttpHeader first,
        HttpHeader other) => !AreEqual(first: first,
        other: other);
}
