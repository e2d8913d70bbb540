/*
 * Models the User-Agent header as a list of product entries, each holding a product and an
 * optional comment, and marks it as meaningless in responses. Setting FieldValue splits the text
 * on single spaces and parses each piece with Product.Parse. Reading FieldValue, ToString and the
 * debugger view all serialize the list back, joining entries with single spaces. Parsing never
 * produces comments, and any text containing "(" is refused.
 */
using System.Collections.Generic;
using System.Text;
using static Bellelin.Core.RFCs.RFC7231;
using static Bellelin.Core.RFCs.RFC7230;
using System;
using System.Diagnostics;

namespace Bellelin.Core.HTTP1_1
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    public class UserAgentHeader : HttpHeader
    {
        public const string Name = "User-Agent";

        public UserAgentHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }

        public override string FieldValue
        {
            get
            {
                // This throws InvalidOperationException while UserAgent is null, which is its
                // state after construction or after FieldValue is set to null.
                return SerializeAsUserAgentFieldValue(UserAgent);
            }
            set
            {
                // Null input leaves UserAgent null.
                UserAgent = ParseAsUserAgentFieldValue(value);
            }
        }

        protected virtual IReadOnlyList<ProductEntry> ParseAsUserAgentFieldValue(string input)
        {
            List<ProductEntry> result = null;

            if (input != null)
            {
                if (input.Contains("("))
                {
                    // Text with a parenthesis is rejected whole rather than partly parsed.
                    throw new NotSupportedException("Support for 'comment' data is not implemented.");
                }

                // Multiple user agents are concatenated in a List using a single white space character.
                string[] userAgentSegments = input.Split(' ');
                // Split on ' ' keeps empty pieces, so doubled spaces pass an empty string to
                // Product.Parse.
                result = new List<ProductEntry>(userAgentSegments.Length);

                foreach (string segment in userAgentSegments)
                {
                    Product product = Product.Parse(segment);

                    Comment comment = null;

                    ProductEntry productEntry = new ProductEntry(product, comment);

                    result.Add(productEntry);
                }
            }

            return result;
        }

        protected virtual string SerializeAsUserAgentFieldValue(IReadOnlyList<ProductEntry> products)
        {
            if (products == null)
            {
                throw new InvalidOperationException();
            }

            StringBuilder builder = new StringBuilder();

            foreach (ProductEntry product in products)
            {
                // Null entries are skipped; each other entry gets a trailing space and TrimEnd
                // removes the last one, so entries "A/1" and "B/2" give "A/1 B/2".
                builder.Append((product == null ? string.Empty : (product.ToString() + " ")));
            }

            return builder.ToString().TrimEnd();
        }

        [DebuggerDisplay("{DebuggerDisplay}")]
        public class ProductEntry
        {
            public ProductEntry(Product product, Comment comment = null)
            {
                // A product is required, but the comment may be null.
                Product = product ?? throw new ArgumentNullException(nameof(product));
                Comment = comment;
            }

            public virtual Product Product { get; }

            public virtual Comment Comment { get; }

            public override string ToString()
            {
                return SerializeForRepresentation();
            }

            public virtual string SerializeForRepresentation()
            {
                var comment = Comment; // Tread-safety... We can't assume a single access is safe enough...
                // With a comment, the result is the product text, a space and the comment text;
                // without one, it is the product text alone.
                return $"{Product.ToString()}{(comment == null ? string.Empty : " ")}{(comment == null ? string.Empty : comment.ToString())}";
            }

            protected virtual string DebuggerDisplay => SerializeForRepresentation();
        }

        public virtual IReadOnlyList<ProductEntry> UserAgent
        {
            get;
            set;
        }

        public override string ToString()
        {
            return SerializeAsUserAgentFieldValue(UserAgent);
        }

        protected override string DebuggerDisplay => SerializeAsUserAgentFieldValue(UserAgent);
    }
}
