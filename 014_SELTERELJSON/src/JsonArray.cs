/*
 * Holds an ordered list of JSON values as an array node. JsonReader builds it empty through
 * CreateJsonArray and appends elements with AddValue, while JsonSerializer wraps already converted
 * lists through the public constructor. Stringify asks each element for its own text and joins
 * them between brackets. Only GetArray succeeds; the other strict getters throw
 * InvalidOperationException and the Try getters return null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace SELTEREL.JSON
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    public class JsonArray : IJsonValue
    {
        /// <summary>
        /// Starts an empty array backed by a fresh List, so AddValue can append to it.
        /// </summary>
        public static JsonArray CreateJsonArray()
        {
            return new JsonArray();
        }

        private JsonArray()
                : this(new List<IJsonValue>())
        {
        }

        /// <summary>
        /// Takes the caller's list as the backing store, so later changes to that list show up in
        /// Values and in Stringify output.
        /// </summary>
        public JsonArray(IList<IJsonValue> values)
        {
            if (values == null)
                throw new ArgumentNullException("values");

            Values = values;
        }

        public virtual IList<IJsonValue> Values
        {
            get;
        }

        public virtual JsonArray GetArray()
        {
            return this;
        }

        public virtual JsonValueType ValueType
        {
            get
            {
                return JsonValueType.Array;
            }
        }

        /// <summary>
        /// Appends to the backing list; used by JsonReader while it parses elements in order.
        /// </summary>
        internal void AddValue(IJsonValue value)
        {
            this.Values.Add(value);
        }

        /// <summary>
        /// An array has no boolean form, so the strict getter throws instead of returning a
        /// default.
        /// </summary>
        public virtual bool GetBoolean()
        {
            throw new InvalidOperationException();
        }

        public virtual bool? TryGetBoolean()
        {
            return null;
        }

        public virtual double GetNumber()
        {
            throw new InvalidOperationException();
        }

        public virtual double? TryGetNumber()
        {
            return null;
        }

        public virtual JsonObject GetObject()
        {
            throw new InvalidOperationException();
        }

        public virtual string GetString()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Writes each element followed by a comma and then turns the final comma into the closing
        /// bracket. For elements 1 and true the builder holds "[1,true," and ends as "[1,true]".
        /// With no elements only "[" is present, length 1, so "]" is appended to give "[]".
        /// </summary>
        public virtual string Stringify()
        {
            IList<IJsonValue> values = this.Values;
            StringBuilder builder = new StringBuilder();
            builder.Append('[');

            foreach (IJsonValue value in values)
            {
                builder.AppendFormat("{0}{1}", value.Stringify(), ',');
            }

            if (builder.Length < 1)
                return string.Empty;
            else if (builder.Length == 1)
                builder.Append(']');
            else
                builder[builder.Length - 1] = ']';

            return builder.ToString();
        }

        /// <summary>
        /// Lets the debugger show the JSON text through the DebuggerDisplay attribute.
        /// </summary>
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
