/*
 * Maps a single rental transaction element onto a T_RentalTransaction, converting each known
 * child's text into a typed field: numeric timestamps, an amount, plain strings, and entries
 * looked up in the model's Values collections. Nothing is injected; every conversion happens
 * inline. Unknown children are ignored, and absent ones leave their field at its default.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class RentalTransactionParser : ParserBase<XElement, T_RentalTransaction>
    {
        #region Methods
        protected override T_RentalTransaction Parse(XElement input)
        {
            T_RentalTransaction result = null;

            if (input != null)
            {
                result = new T_RentalTransaction();

                foreach (XElement el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // The text must be a whole number within long range or long.Parse throws.
                        // The number is then converted by the ToDateTimeWithBase1970Jan1st
                        // extension.
                        case "DateTime":
                            result.DateTime = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ExpDateTime":
                            result.ExpDateTime = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ContentRating":
                            result.ContentRating = el.Value;
                            break;
                        case "ChargeAmount":
                            // InvariantCulture fixes the dot as the decimal separator whatever the
                            // machine locale, so "4.99" reads as 4.99 even on a system whose local
                            // separator is a comma.
                            result.ChargeAmount = double.Parse(el.Value, System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        case "PaymentType":
                            // First throws InvalidOperationException when no entry's Value equals
                            // the element text, so an unknown payment type aborts the whole
                            // transaction parse rather than leaving the field empty.
                            result.PaymentType =
                                T_PaymentType.Values.First(p => p.Value == el.Value);
                            break;
                        case "ContentItemName":
                            result.ContentItemName = el.Value;
                            break;
                        case "TransactionType":
                            // This uses the same lookup rule as the payment type: text with no
                            // matching entry throws.
                            result.TransactionType = T_TransactionType.Values.First(v => v.Value == el.Value);
                            break;
                        case "ContentRatingType":
                            result.ContentRatingType = T_RatingType.Values.First(v => v.Value == el.Value);
                            break;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {

                    }
                }

            }

            return result;
        }
        #endregion
    }
}
