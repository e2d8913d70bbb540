/*
 * Builds the rental request for a movie, a pay-per-view event or a web-access item. The request
 * also carries optional cost, start time and rental period, and a required price determination
 * result. Validate checks which rental kind is present and that a price result exists, then defers
 * to that kind's own Validate. Serialize writes the chosen kind's nodes, then the scalar fields,
 * inside an ItemRental element.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTADocItemRental : BaseBTADoc<BTADocItemRental>
    {
        internal const string TypeName = "ItemRental";

        internal const string PropertyRentalCost = "RentCost";
        internal const string PropertyStartTime = "StartTimestamp";
        internal const string PropertyRentalPeriod = "RentalPeriod";
        internal const string PropertyPriceDeterminationResult = "PriceDeterminationResult";

        /// <summary>
        /// Formats StartTimeStamp as text. The constructor takes it from ParserFactory, so every
        /// instance carries one.
        /// </summary>
        private readonly IParser<DateTime?, string> _DateParser;

        public BTADocItemRental()
        {
            this._DateParser = ParserFactory.DateToStringParser;
        }

        public G_Rent_A_Movie Movie { get; set; }
        public G_Rent_A_PPV PPV { get; set; }
        public G_Rent_A_WebAccess WebAccess { get; set; }
        public double? RentCost { get; set; }
        public DateTime? StartTimeStamp { get; set; }
        public long? RentalPeriod { get; set; }
        public T_PriceDeterminationResult PriceDeterminationResult { get; set; }


        public override bool Validate()
        {
            if (!(
                (this.Movie != null)
                ^ (this.PPV != null)
                ^ (this.WebAccess != null)))
            {
                return false;
            }

            // A missing price determination result fails whatever the rental kind, because
            // Serialize always reads its Value.
            if (this.PriceDeterminationResult == null)
            {
                return false;
            }

            // Movie is checked first, then PPV, and WebAccess is used only when both are null.
            if (this.Movie != null)
            {
                return this.Movie.Validate();
            }
            if (this.PPV != null)
            {
                return this.PPV.Validate();
            }
            return this.WebAccess.Validate();
        }

        public override XDocument Serialize(BTADocItemRental typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                result = new XDocument(new XElement(BaseBTADoc<BTADocItemRental>.TypeName,
                    new XElement(BTADocItemRental.TypeName,
                        typedObject.Movie?.Serialize(typedObject.Movie),
                        typedObject.PPV?.Serialize(typedObject.PPV),
                        typedObject.WebAccess?.Serialize(typedObject.WebAccess),
                        typedObject.RentCost.HasValue ? new XElement(PropertyRentalCost, typedObject.RentCost.Value.ToString(CultureInfo.InvariantCulture)) : null,
                        typedObject.StartTimeStamp.HasValue ? new XElement(PropertyStartTime, _DateParser.Parse(typedObject.StartTimeStamp)) : null,
                        typedObject.RentalPeriod.HasValue ? new XElement(PropertyRentalPeriod, typedObject.RentalPeriod.Value.ToString()) : null,
                        new XElement(PropertyPriceDeterminationResult, typedObject.PriceDeterminationResult.Value))));
            }
            return result;
        }

        public override BTADocItemRental Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
