using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Xunit;
using BtaSearchSelector = Bellelin.BTA.Services.SearchSelector;
using SearchLanguage = Bellelin.TV.Search.API.Language;

namespace Tests
{
    /// <summary>
    /// Rules of renting (126) and search (130), through the implementations' own code.
    /// </summary>
    public class RentingSearchTests
    {
        private sealed class FixedTimeService : Bellelin.Core.Time.ITimeService
        {
            private readonly DateTime _Now;
            public FixedTimeService(DateTime now) { _Now = now; }
            public DateTime GetCurrentTime() => _Now;
        }

        /// <summary>
        /// Dedicated credits: a credit counts only while it is valid now (start at or before now, end after now) and only
        /// when its credit type allows the movie's price (MaximumMoviePrice at least the price) and names a root category.
        /// </summary>
        [Fact]
        public void CreditsConverter_KeepsOnlyValidCreditsOfTypesThatCoverThePrice()
        {
            var now = new DateTime(2026, 3, 10, 12, 0, 0);
            var response = new BTAResponseGetCredits
            {
                DccCreditTypes = new T_DccCreditTypeList
                {
                    new T_DccCreditType { DccTypeId = 7, DccName = "Kids", RootCategoryExternalId = "cat-kids", MaximumMoviePrice = 5.0 },
                    new T_DccCreditType { DccTypeId = 8, DccName = "Cheap", RootCategoryExternalId = "cat-cheap", MaximumMoviePrice = 2.0 },
                    new T_DccCreditType { DccTypeId = 9, DccName = "NoRoot", RootCategoryExternalId = "", MaximumMoviePrice = 9.0 },
                },
                DccCredits = new T_DccCreditList
                {
                    new T_DccCredit { DccId = 100, DccCreditTypeId = 7, ValidityStart = now.AddDays(-9), ValidityEnd = now.AddDays(22) },
                    new T_DccCredit { DccId = 101, DccCreditTypeId = 7, ValidityStart = now.AddDays(-30), ValidityEnd = now },
                    new T_DccCredit { DccId = 102, DccCreditTypeId = 8, ValidityStart = now.AddDays(-1), ValidityEnd = now.AddDays(1) },
                    new T_DccCredit { DccId = 103, DccCreditTypeId = 9, ValidityStart = now.AddDays(-1), ValidityEnd = now.AddDays(1) },
                },
            };
            Bellelin.Core.Conversion.IConverter<Tuple<BTAResponseGetCredits, double>, IEnumerable<ICredit>> converter =
                new BTAResponseGetCreditsToCreditsConverter(new FixedTimeService(now));

            var credits = converter.Convert(Tuple.Create(response, 3.99)).ToList();

            var credit = Assert.IsType<DedicatedCredit>(Assert.Single(credits));
            Assert.Equal(100, ((Bellelin.Core.Identification.IIdentifiable<IDCCId>)credit).Id.Id);
            Assert.Equal("Kids", credit.DCCType.Name);
        }

        private sealed class SelectorProbe : Bellelin.TV.Search.Implementation.BEP.SearchService
        {
            private SelectorProbe() : base(null, null, null, null, null, null, null) { }

            public static BtaSearchSelector ForFreeText(SearchLanguage language, bool exclude) => ConvertLanguageToSelectorForFreeTextSearch(language, exclude);

            public static BtaSearchSelector ForSuggestion(SearchLanguage language, bool exclude) => ConvertLanguageToSelectorForSuggestedSearch(language, exclude);
        }

        /// <summary>
        /// BEP search: the UI language and whether results in that language are wanted or left out pick the BTA selector
        /// sent with the request; typed text uses the direct search selectors, a chosen suggestion the suggest ones.
        /// </summary>
        [Fact]
        public void BepSearch_UiLanguageAndExclusionPickTheRequestSelector()
        {
            Assert.Same(BtaSearchSelector.App_DirectSearchProgramsNl, SelectorProbe.ForFreeText(SearchLanguage.Dutch, false));
            Assert.Same(BtaSearchSelector.App_DirectSearchProgramsNotNl, SelectorProbe.ForFreeText(SearchLanguage.Dutch, true));
            Assert.Same(BtaSearchSelector.App_DirectSearchProgramsNotFr, SelectorProbe.ForFreeText(SearchLanguage.French, true));
            Assert.Same(BtaSearchSelector.App_SuggestSearchProgramsFr, SelectorProbe.ForSuggestion(SearchLanguage.French, false));
        }
    }
}
