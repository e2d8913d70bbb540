/*
 * Defines the two OAuth response types, code and token, whose Value strings IAMJWT writes into its
 * response_types claim; ResponseTypes wraps both.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.Authorization.IAM.JWT
{
    public class ResponseType : EnumerationValue<string>
    {
        protected ResponseType(string name, string value) : base(name, value){}
        public static ResponseType Code = new ResponseType("Code", "code");
        public static ResponseType Token = new ResponseType("Token", "token");
    }

    public class ResponseTypes : Enumeration<ResponseType>
    {
        public ResponseTypes() : this(Values){}
        protected ResponseTypes(IEnumerable<ResponseType> values) : base(values){}
        /// <summary>
        /// Hides the base Values and returns a new two-item array on each read.
        /// </summary>
        public static new IEnumerable<ResponseType> Values
        {
            get { return new[] {ResponseType.Code, ResponseType.Token}; }
        }
    }
}
