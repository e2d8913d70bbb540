/*
 * Represents a JSON object as a dictionary from property name to value. JsonReader creates an
 * empty one with CreateJsonObject and adds each parsed pair with AddValue. Stringify writes the
 * pairs in the dictionary's enumeration order, asking each value for its own text. Only GetObject
 * succeeds; the other strict getters throw InvalidOperationException and the Try getters return
 * null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace SELTEREL.JSON
{

    [DebuggerDisplay("{DebuggerDisplay}")]
    public sealed class JsonObject : IJsonValue
    {
        /// <summary>
        /// The constructor is private, so instances come only from CreateJsonObject and always
        /// start with an empty dictionary.
        /// </summary>
        private JsonObject()
        {
            this.Properties = new Dictionary<string, IJsonValue>();
        }

        public static JsonObject CreateJsonObject()
        {
            return new JsonObject();
        }

        /// <summary>
        /// Keys are unique. Callers may read or change the dictionary directly, and Stringify
        /// reflects those changes.
        /// </summary>
        public Dictionary<string, IJsonValue> Properties
        {
            get;
        }
        public JsonArray GetArray()
        {
            throw new InvalidOperationException();
        }

        public bool GetBoolean()
        {
            throw new InvalidOperationException();
        }

        public double GetNumber()
        {
            throw new InvalidOperationException();
        }

        public bool? TryGetBoolean()
        {
            return null;
        }

        public double? TryGetNumber()
        {
            return null;
        }

        public JsonObject GetObject()
        {
            return this;
        }

        public string GetString()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Each pair is written as a quoted key, a colon, the value's own text and a comma. The
        /// last comma then becomes the closing brace. Properties a = 1 and b = null give
        /// "{"a":1,"b":null,", which ends as "{"a":1,"b":null}". An empty object leaves only "{",
        /// which becomes "{}".
        /// </summary>
        public string Stringify()
        {
            var toParse = this.Properties;
            if (toParse == null)
                return null;

            StringBuilder builder = new StringBuilder();
            builder.Append('{');

            foreach (var item in toParse)
            {
                // The key is inserted between quotes exactly as stored, with no escaping.
                builder.AppendFormat("{0}{1}{0}{2}{3}{4}", '"', item.Key, ':', item.Value.Stringify(), ',');
            }

            if (builder.Length < 1)
                return string.Empty;
            else if (builder.Length == 1)
                builder.Append('}');
            else
                builder[builder.Length - 1] = '}';

            return builder.ToString();
        }

        public JsonValueType ValueType
        {
            get
            {
                return JsonValueType.Object;
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a key that is already present, so parsing
        /// text that repeats a property name fails.
        /// </summary>
        internal void AddValue(string key, IJsonValue value)
        {
            this.Properties.Add(key, value);
        }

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
