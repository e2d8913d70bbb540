/*
 * Maps a rental-transaction element onto T_RentalTransaction, converting each known child from
 * text. The two timestamps are read as long counts and passed through
 * ToDateTimeWithBase1970Jan1st, the charge becomes an invariant-culture double, and the payment,
 * transaction and rating types come from lookups on their model types. Unrecognised children and
 * all attributes are ignored; a null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;


namespace Bellelin.BTA.Parsers
{
    public class RentalTransactionParser : ParserBase, IParser<XElement, T_RentalTransaction>
    {
        private IParser<string, DateTime> _DateParser;

        public RentalTransactionParser(IParser<string, DateTime> dateParser) {
            _DateParser = dateParser ?? throw new ArgumentNullException("dateParser");
        }

        public T_RentalTransaction Parse(XElement input)
        {
            T_RentalTransaction res = null;
            if (input != null)
            {
                res = new T_RentalTransaction();
                foreach (var e in input.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // long.Parse throws on empty or non-numeric text, so a blank DateTime
                        // child fails the whole transaction instead of leaving the field unset;
                        // ExpDateTime behaves the same way.
                        case "DateTime": res.DateTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ExpDateTime": res.ExpDateTime = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ContentRating": res.ContentRating = e.Value;
                            break;
                        // InvariantCulture fixes '.' as the decimal separator whatever the machine
                        // locale, so "4.99" reads as 4.99 and not as 499 under a culture that uses
                        // a comma for decimals.
                        case "ChargeAmount": res.ChargeAmount = double.Parse(e.Value, CultureInfo.InvariantCulture);
                            break;
                        case "PaymentType": res.PaymentType = T_PaymentType.Find(e.Value);
                            break;
                        case "ContentItemName": res.ContentItemName = e.Value;
                            break;
                        case "TransactionType": res.TransactionType = T_TransactionType.Find(e.Value);
                            break;
                        // Unlike PaymentType and TransactionType, the rating type is looked up
                        // here by exact Name match, which gives FirstOrDefault's default when
                        // nothing matches.
                        case "ContentRatingType": res.ContentRatingType = T_RatingType.Values.FirstOrDefault(v => v.Name == e.Value);
                            break;
                    }
                }
                foreach (var a in input.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }
}
