/*
 * Maps a Cacheability enum value to a JSON number holding its integer value, and maps that number
 * back. One shared instance is built in the static constructor and exposed through Instance.
 * Reading is stricter than writing: the input must be a non-null JSON number whose integer part
 * matches a defined member, or an argument exception is thrown.
 */
namespace Bellelin.Core.HTTP.Serialization
{
    using Conversion;

    using SELTEREL.JSON;

    using System;

    /// <summary>
    /// A converter between instances of <see cref="Cacheability">Cacheability</see> and instances of <see cref="IJsonValue">IJsonValue</see>.
    /// </summary>
    internal
    class CacheabilityConverter
    :   BaseBidirectionalConverter<Cacheability, IJsonValue>
    {
        /// <summary>
        /// This is checked only when reading. A JSON null has value type Null, so it fails this
        /// check with an ArgumentException instead of reading back as a default member.
        /// </summary>
        private
        const
        JsonValueType
        ExpectedType
        =   JsonValueType.Number;

        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        IBidirectionalConverter<Cacheability, IJsonValue>
        Instance
        {
            get;
        }

        static
        CacheabilityConverter()
        {

            Instance   = new CacheabilityConverter()  ;
            return;
        }

        private
        CacheabilityConverter()
        {
            return;
        }

        /////////////////////
        // implementation

        #region serialization

        /// <summary>
        /// Gets the JSON serialization of the 
        /// <see cref="Cacheability">Cacheability</see>.
        /// </summary>
        protected
        override
        IJsonValue
        Convert
        (
            Cacheability        cacheability
        )
        {
            IJsonValue  retVal;

            // The cast takes the enum's underlying integer, so a member whose value is 2 is
            // written as the JSON number 2.
            int numerical   = (int)cacheability;

            retVal =
            JsonValue.CreateNumberValue(numerical);

            return retVal;
        }

        /// <summary>
        /// Gets the
        /// <see cref="Cacheability">Cacheability</see>
        /// from its JSON serialization.
        /// </summary>
        protected
        override
        Cacheability
        Convert
        (
            IJsonValue          json
        )
        {
            Cacheability    retVal;

            if(json == null)
            throw new ArgumentNullException(nameof(json));

            if (json.ValueType != ExpectedType)
            throw new ArgumentException(
                "Expected JSON value: " +Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                "Received "             +Enum.GetName(typeof(JsonValueType), json.ValueType) + ".", nameof(json));

            // The cast drops any fraction, so a JSON value of 2.9 becomes 2 before the
            // defined-value check below.
            int numerical       = (int)json.GetNumber();

            // An integer with no matching member, such as 99 when no member has that value, is
            // rejected here. It therefore never becomes an undefined enum value.
            if (!Enum.IsDefined(typeof(Cacheability), numerical))
                throw new ArgumentException(  string.Format(
                    "Value {0} is not defined for {1}", numerical, typeof(Cacheability).FullName
                ), nameof(json));

            retVal = (Cacheability)numerical;

            return retVal;
        }

        #endregion
    }
}
