/*
 * Turns a list element into a RentalTransactionList holding one T_RentalTransaction per
 * RentalTransaction child, each produced by the injected transaction parser. A null element
 * returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class RentalTransactionListParser : ParserBase<XElement, RentalTransactionList>
    {
        #region MEMBERS       
        private readonly IParser<XElement, T_RentalTransaction> _RentalTransactionParser;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// A null transaction parser is rejected here with ArgumentNullException, so Parse never
        /// has to check it.
        /// </summary>
        public RentalTransactionListParser(IParser<XElement, T_RentalTransaction> rentalTransactionParser)
        {
            this._RentalTransactionParser = rentalTransactionParser ?? throw new ArgumentNullException(nameof(rentalTransactionParser));
        }
        #endregion 

        #region Methods
        protected override RentalTransactionList Parse(XElement element)
        {
            RentalTransactionList result = null;

            if (element != null)
            {
                // Elements("RentalTransaction") selects only direct children with that exact
                // unqualified name, keeping document order. ToList runs the child parser
                // immediately, so a format error in any transaction throws here and no partial
                // list is returned. With no matching children the list is empty, not null.
                result = new RentalTransactionList(element.Elements("RentalTransaction").Select(e => this._RentalTransactionParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "RentalTransaction":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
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
