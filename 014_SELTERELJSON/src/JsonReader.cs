/*
 * Parses JSON text from a TextReader by recursive descent. ReadValue peeks at the next
 * non-whitespace character and sends control to ReadObject, ReadArray, ReadString, ReadNumber,
 * ReadBoolean or ReadNull. The object and array readers call ReadValue again for nested values.
 * Every consumed character is also appended to _CurrentRead, whose length becomes the position
 * reported in some JsonError exceptions. One instance keeps its place in the stream between calls,
 * so each Read call continues where the previous one stopped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SELTEREL.JSON
{
    public class JsonReader
    {
        /// <summary>
        /// These structural and escape characters are matched in the switch statements below.
        /// ValueNull is also what JsonValue.Stringify writes for a null value.
        /// </summary>
        internal const char ObjectStart = '{';
        internal const char ObjectEnd = '}';
        internal const char ArrayStart = '[';
        internal const char ArrayEnd = ']';
        internal const char ValueSeperator = ',';
        internal const char PairValueSeperator = ':';
        internal const char QuotationMark = '"';
        internal const char ReverseSolidus = '\\';
        internal const char Solidus = '/';
        internal const char Backspace = 'b';
        internal const char Formfeed = 'f';
        internal const char Newline = 'n';
        internal const char CarriageReturn = 'r';
        internal const char HorizontalTab = 't';
        internal const char HexNumber = 'u';
        internal const string ValueNull = "null";

        private TextReader _JSONStream;

        /// <summary>
        /// Records every character consumed, so its length is the offset of the current read
        /// position for error reports.
        /// </summary>
        private StringBuilder _CurrentRead = new StringBuilder();

        public JsonReader(TextReader jsonStream)
        {
            this._JSONStream = jsonStream;
        }

        private char ReadCharacter()
        {
            char character = (char)this._JSONStream.Read();
            this._CurrentRead.Append(character);
            return character;
        }

        private void SkipWhiteSpace()
        {
            while (char.IsWhiteSpace((char)this._JSONStream.Peek()))
            {
                this.ReadCharacter();
            }
        }

        /// <summary>
        /// Expects the stream to sit on the opening quote of the key, because ReadString treats its
        /// first character as the opening quote. The colon may have whitespace on either side, and
        /// any other character there raises InvalidJsonFormat.
        /// </summary>
        private KeyValuePair<string, IJsonValue> ReadKeyValuePair()
        {
            IJsonValue keyValue = this.ReadString();

            this.SkipWhiteSpace();
            if (ReadCharacter() != JsonReader.PairValueSeperator)
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);
            this.SkipWhiteSpace();

            IJsonValue valueValue = this.ReadValue();

            return new KeyValuePair<string, IJsonValue>(keyValue.GetString(), valueValue);
        }

        /// <summary>
        /// Loops over peeked characters until a closing brace. An opening brace creates the result
        /// object, a comma is consumed, and any other character starts a key-value pair. A pair
        /// before the opening brace throws, because result is still null. Running out of input
        /// before the closing brace throws with the current position.
        /// </summary>
        public JsonObject ReadObject()
        {
            JsonObject result = null;
            bool searching = true;
            bool valid = false;

            while (searching)
            {
                this.SkipWhiteSpace();
                int nextChar = this._JSONStream.Peek();
                if (-1 == nextChar)
                    throw new JsonError(JsonErrorStatus.InvalidJsonFormat, this._CurrentRead.Length);

                switch ((char)nextChar)
                {
                    case JsonReader.ObjectStart:
                        {
                            this.ReadCharacter();
                            result = JsonObject.CreateJsonObject();
                        }
                        break;
                    case JsonReader.ObjectEnd:
                        {
                            this.ReadCharacter();
                            // A closing brace always ends the loop, but the object counts as valid
                            // only if an opening brace was seen first.
                            searching = false;

                            if (null != result)
                                valid = true;
                        }
                        break;
                    case JsonReader.ValueSeperator:
                        {
                            this.ReadCharacter();
                            searching = true;
                        }
                        break;
                    default:
                        {
                            if (null == result)
                                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

                            var pair = this.ReadKeyValuePair();
                            result.AddValue(pair.Key, pair.Value);
                        }
                        break;
                }
            }

            if (!valid)
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

            return result;
        }

        /// <summary>
        /// Works like ReadObject, but ends only on a closing bracket that follows an opening
        /// bracket. Each element that is not a comma or a bracket is parsed by ReadValue, so nested
        /// arrays and objects recurse.
        /// </summary>
        public JsonArray ReadArray()
        {
            JsonArray result = null;
            bool valid = false;

            while (!valid)
            {
                this.SkipWhiteSpace();
                int nextChar = this._JSONStream.Peek();
                if (-1 == nextChar)
                    throw new JsonError(JsonErrorStatus.InvalidJsonFormat, this._CurrentRead.Length);

                switch ((char)nextChar)
                {
                    case JsonReader.ArrayStart:
                        {
                            this.ReadCharacter();
                            result = JsonArray.CreateJsonArray();
                        }
                        break;
                    case JsonReader.ArrayEnd:
                        {
                            this.ReadCharacter();

                            if (null != result)
                                valid = true;
                        }
                        break;

                    case JsonReader.ValueSeperator:
                        {
                            this.ReadCharacter();
                        }
                        break;

                    default:
                        {
                            if (null == result)
                                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

                            result.AddValue(this.ReadValue());
                        }
                        break;
                }
            }

            if (!valid)
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

            return result;
        }

        /// <summary>
        /// Chooses a reader from the first non-whitespace character without consuming it, because
        /// each reader expects to see that character itself. On an empty or exhausted stream it
        /// returns a C# null, not a JSON null value. Any unrecognised first character raises
        /// InvalidJsonFormat.
        /// </summary>
        public IJsonValue ReadValue()
        {
            int nextChar;
            IJsonValue result = null;

            this.SkipWhiteSpace();
            if (-1 != (nextChar = this._JSONStream.Peek()))
            {
                switch ((char)nextChar)
                {
                    case JsonReader.ObjectStart:
                        result = this.ReadObject();
                        break;
                    case JsonReader.ArrayStart:
                        result = this.ReadArray();
                        break;
                    case JsonReader.QuotationMark:
                        result = this.ReadString();
                        break;
                    // A minus sign or a digit starts a number. A leading '+' or '.' is rejected
                    // here even though ReadNumber accepts both later in a number.
                    case '-':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        result = this.ReadNumber();
                        break;
                    // 't' and 'f' go to ReadBoolean and 'n' goes to ReadNull. Those methods check
                    // the full word.
                    case 't':
                    case 'f':
                        result = this.ReadBoolean();
                        break;
                    case 'n':
                        result = this.ReadNull();
                        break;
                    default:
                        throw new JsonError(JsonErrorStatus.InvalidJsonFormat);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads exactly four characters and requires them to spell "null". A stream that ends
        /// after "nul" returns 3 from Read and raises InvalidJsonFormat.
        /// </summary>
        public IJsonValue ReadNull()
        {
            //read "null"
            char[] nullString = new char[4];
            if (4 != this._JSONStream.Read(nullString, 0, 4))
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

            this._CurrentRead.Append(nullString);

            // Round-tripping the four characters through UTF-16 bytes (8 bytes) simply rebuilds
            // them as a string for the comparison.
            if (JsonReader.ValueNull != Encoding.Unicode.GetString(Encoding.Unicode.GetBytes(nullString, 0, 4), 0, (4 * 2)))
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

            return JsonValue.CreateNullValue();
        }

        /// <summary>
        /// With no value forced, a peeked 't' selects true, so four characters are read; anything
        /// else selects false, so five are read. The text must then equal "true" or "false". If a
        /// caller forces true on text "false", only "fals" is read and the check throws.
        /// </summary>
        public IJsonValue ReadBoolean(bool? valueToRead = null)
        {
            if (!valueToRead.HasValue || null == valueToRead)
            {
                valueToRead = (116 == this._JSONStream.Peek()); //t == true -> true;
            }

            char[] boolString;
            int valueLength = (valueToRead.Value) ? (4) : (5);
            if (valueLength != this._JSONStream.Read(boolString = new char[valueLength], 0, valueLength))
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);

            this._CurrentRead.Append(boolString);

            string comparingValue = Encoding.Unicode.GetString(Encoding.Unicode.GetBytes(boolString, 0, valueLength), 0, (valueLength * 2));
            if (comparingValue != "true" && comparingValue != "false")
            {
                throw new JsonError(JsonErrorStatus.InvalidJsonFormat);
            }

            return JsonValue.CreateBooleanValue(valueToRead.Value);
        }

        /// <summary>
        /// Reads straight from the stream. The first quote creates the builder, and the next
        /// unescaped quote ends the string. If the first character is not a quote,
        /// InvalidJsonFormat is thrown with the current position. End of stream also stops the
        /// loop.
        /// </summary>
        public IJsonValue ReadString()
        {
            StringBuilder result = null;
            bool searching = true;

            while (searching)
            {
                int nextChar = this._JSONStream.Read();
                if (-1 == nextChar)
                {
                    searching = false;
                    continue;
                }
                else
                {
                    this._CurrentRead.Append((char)nextChar);
                }

                // The character code is known to be non-negative here, because -1 was handled
                // above, so these casts only narrow it to a char.
                var castedCharValue = unchecked((ushort)nextChar);
                char character = unchecked((char)castedCharValue);
                switch (unchecked((char)castedCharValue))
                {
                    case JsonReader.QuotationMark:
                        {
                            if (null == result) { result = new StringBuilder(); continue; }
                            searching = false;
                        }
                        break;
                    case JsonReader.ReverseSolidus:
                        {
                            // The escape letter is consumed through ReadCharacter, so it is
                            // recorded in _CurrentRead.
                            char escaped = this.ReadCharacter();
                            switch (escaped)
                            {
                                case JsonReader.QuotationMark: result.Append(JsonReader.QuotationMark); break;
                                case JsonReader.ReverseSolidus: result.Append(JsonReader.ReverseSolidus); break;
                                case JsonReader.Solidus: result.Append(JsonReader.Solidus); break;
                                case JsonReader.Backspace: result.Append('\u0008'); break;
                                case JsonReader.Formfeed: result.Append('\u000C'); break;
                                case JsonReader.Newline: result.Append('\u000A'); break;
                                case JsonReader.CarriageReturn: result.Append('\u000D'); break;
                                case JsonReader.HorizontalTab: result.Append('\u0009'); break;
                                // ReadBlock waits for all four digits unless the stream ends.
                                // Fewer than four digits, or characters that are not hex, raise
                                // InvalidJsonString. For example "0041" parses as 0x41 and appends
                                // 'A'.
                                case JsonReader.HexNumber:
                                    {
                                        //\uXXXX hex number
                                        char[] hexString;
                                        int valueLength = 4;
                                        if (valueLength != this._JSONStream.ReadBlock(hexString = new char[valueLength], 0, valueLength))
                                            throw new JsonError(JsonErrorStatus.InvalidJsonString);

                                        this._CurrentRead.Append(hexString);

                                        int hexValue;
                                        if (!int.TryParse(new string(hexString), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out hexValue))
                                            throw new JsonError(JsonErrorStatus.InvalidJsonString);

                                        result.Append((char)hexValue);
                                    }
                                    break;
                                // Any escape letter not listed above is rejected as
                                // InvalidJsonString.
                                default:
                                    throw new JsonError(JsonErrorStatus.InvalidJsonString);
                            }
                        }
                        break;
                    default:
                        {
                            // An ordinary character is copied as it is. Before the opening quote
                            // it raises InvalidJsonFormat.
                            if (null == result)
                                throw new JsonError(JsonErrorStatus.InvalidJsonFormat, this._CurrentRead.Length);

                            result.Append(character);
                        }
                        break;
                }
            }

            return JsonValue.CreateStringValue(result.ToString());
        }

        /// <summary>
        /// Collects characters while they are signs, digits, '.', 'e' or 'E', without checking
        /// their order, and then leaves the following character unread for the caller. For example
        /// "-1.5e3," collects "-1.5e3", which parses to -1500. A collected text that double.Parse
        /// rejects, such as "1-2", raises FormatException rather than JsonError.
        /// </summary>
        public IJsonValue ReadNumber()
        {
            StringBuilder result = new StringBuilder();
            bool searching = true;

            while (searching)
            {
                char nextChar = (char)this._JSONStream.Peek();
                switch (nextChar)
                {
                    case '+':
                    case '-':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case '.':
                    case 'E':
                    case 'e':
                        {
                            this.ReadCharacter();
                            result.Append(nextChar);
                        }
                        break;
                    default:
                        {
                            searching = false;
                        }
                        break;
                }
            }

            // Parsing uses the invariant culture, so the decimal separator is always '.' whatever
            // the current culture is.
            return JsonValue.CreateNumberValue(double.Parse(result.ToString(), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Parses exactly one value. Any characters after it are left unread and are not checked.
        /// </summary>
        public IJsonValue ReadToEnd()
        {
            return this.ReadValue();
        }
    }
}
