/*
 * Holds scalar JSON values (null, boolean, number, string) as a single class tagged by ValueType.
 * Instances come only from the static Create methods, which set the tag and the one matching
 * field. Getters check the tag before returning a field, and Stringify writes the JSON text for
 * the tag, escaping strings.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace SELTEREL.JSON
{
    /// <summary>
    /// JsonArray and JsonObject report Array and Object; JsonValue's factories produce only the
    /// other four.
    /// </summary>
    public enum JsonValueType
    {
        Null,
        Boolean,
        Number,
        String,
        Array,
        Object
    }

    [DebuggerDisplay("{DebuggerDisplay}")]
    public sealed class JsonValue : IJsonValue
    {
        /// <summary>
        /// Only the field that matches ValueType holds a meaningful value; the others keep their
        /// defaults.
        /// </summary>
        private Boolean _ValueBool = default(bool);

        private Double _ValueNumber = default(double);

        private String _ValueString = default(String);

        private readonly JsonObject _ValueObject = default(JsonObject);

        public static JsonValue CreateBooleanValue(bool input)
        {
            return new JsonValue()
            {
                ValueType = JsonValueType.Boolean,
                _ValueBool = input
            };
        }

        /// <summary>
        /// A missing boolean becomes a JSON null node instead of false.
        /// </summary>
        public static JsonValue CreateBooleanValue(Nullable<bool> input)
        {
            if (input != null)
                return CreateBooleanValue(input.Value);

            return JsonValue.CreateNullValue();
        }

        public static JsonValue CreateNumberValue(double input)
        {
            return new JsonValue()
            {
                ValueType = JsonValueType.Number,
                _ValueNumber = input
            };
        }

        /// <summary>
        /// A missing number becomes a JSON null node instead of zero.
        /// </summary>
        public static JsonValue CreateNumberValue(double? input)
        {
            if (input.HasValue)
                return CreateNumberValue(input.Value);

            return JsonValue.CreateNullValue();
        }

        /// <summary>
        /// A null string becomes a JSON null node, so a String-typed value never holds null.
        /// </summary>
        public static JsonValue CreateStringValue(string input)
        {
            if (input == null)
                return CreateNullValue();

            return new JsonValue()
            {
                ValueType = JsonValueType.String,
                _ValueString = input
            };
        }

        public static JsonValue CreateNullValue()
        {
            return new JsonValue()
            {
                ValueType = JsonValueType.Null
            };
        }

        /// <summary>
        /// A scalar value never has an array form.
        /// </summary>
        public JsonArray GetArray()
        {
            throw new InvalidOperationException();
        }

        public bool GetBoolean()
        {
            if (this.ValueType == JsonValueType.Boolean)
                return this._ValueBool;

            throw new InvalidOperationException();
        }

        public double GetNumber()
        {
            if (this.ValueType == JsonValueType.Number)
                return this._ValueNumber;

            throw new InvalidOperationException();
        }

        public bool? TryGetBoolean()
        {
            if (this.ValueType == JsonValueType.Boolean)
                return this._ValueBool;

            return null;
        }

        public double? TryGetNumber()
        {
            if (this.ValueType == JsonValueType.Number)
                return this._ValueNumber;

            return null;
        }

        /// <summary>
        /// Null is returned for a JSON null, so callers can treat a missing object and a null one
        /// alike.
        /// </summary>
        public JsonObject GetObject()
        {
            if (this.ValueType == JsonValueType.Null)
                return null;

            if (this.ValueType == JsonValueType.Object)
                return this._ValueObject;

            throw new InvalidOperationException();
        }

        /// <summary>
        /// A JSON null reads as a C# null string. Other non-string types throw.
        /// </summary>
        public string GetString()
        {
            if (this.ValueType == JsonValueType.Null)
                return null;

            if (this.ValueType == JsonValueType.String)
                return this._ValueString;

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Produces JSON text according to the tag. Booleans are lowercased from "True" or "False",
        /// and numbers use the invariant culture, so 1.5 is always written as "1.5".
        /// </summary>
        public string Stringify()
        {
            string result = null;
            switch (this.ValueType)
            {
                case JsonValueType.Array:
                    result = this.GetArray()?.Stringify();
                    break;
                case JsonValueType.Boolean:
                    result = this.GetBoolean().ToString().ToLowerInvariant();
                    break;
                case JsonValueType.Null:
                    result = JsonReader.ValueNull;
                    break;
                case JsonValueType.Number:
                    result = this.GetNumber().ToString(CultureInfo.InvariantCulture);
                    break;
                case JsonValueType.Object:
                    result = this.GetObject()?.Stringify();
                    break;
                case JsonValueType.String:
                    string value = this.GetString();
                    // Backslashes are doubled first, so the backslashes added by the later
                    // replacements are not doubled again.
                    value = value.Replace("\\", "\\\\");
                    value = value.Replace("\"", '\\'.ToString() + '"'.ToString());
                    for (char c = '\u0000'; c < ' '; c++)
                        value = value.Replace(c.ToString(), "\\u" + ((int)c).ToString("x4", CultureInfo.InvariantCulture));
                    result = string.Format("{1}{0}{1}", value, '"');
                    break;
            }

            return result;
        }

        /// <summary>
        /// Set only inside the factory methods, so a value's type never changes after it is
        /// created.
        /// </summary>
        public JsonValueType ValueType { get; private set; }

        private string DebuggerDisplay
        {
            get
            {
                return this.ToString();
            }
        }

        public override string ToString()
        {
            return this.Stringify();
        }
    }
}
