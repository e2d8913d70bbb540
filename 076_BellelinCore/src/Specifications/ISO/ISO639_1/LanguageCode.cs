/*
 * Models two-letter language codes as a closed set of immutable instances. The private constructor
 * is reachable only from the static fields below, so callers pick an existing field such as EN or
 * enumerate Values rather than build their own. Each instance carries an uppercase Name matching
 * its field, a lowercase Code checked against a two-letter pattern, and an English name. Equality,
 * hashing and ToString all run on Code alone, so two references compare equal exactly when their
 * codes match. Values is built after every field and exposes them as a read-only sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Bellelin.Core.Specifications.ISO.ISO639_1
{

    /// <summary>
    /// The debugger shows the private DebuggerDisplay string for each instance instead of calling
    /// ToString, so a watch on EN reads "EN - en - English" rather than just "en".
    /// </summary>
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + "}")]
    public sealed class LanguageCode
	{

        /// <summary>
        /// Accepts exactly two lowercase ASCII letters and nothing else: "en" passes, while "EN",
        /// "e" and "eng" fail. A null argument is not mapped to false, because Regex.IsMatch throws
        /// ArgumentNullException for it. The constructor relies on this check, so changing the
        /// pattern changes which fields can be created.
        /// </summary>
        public static Boolean IsValidLanguageCodeFormat(String valueToAssess)
        {
            return Regex.IsMatch(valueToAssess, @"^[a-z]{2}$");
        }


		/// <summary>
		/// Private, so the static fields are the only instances. There is no public parse or
		/// lookup, and any search by code has to go through Values.
		/// </summary>
		private LanguageCode(String name, String code, String englishLanguageName)
		{

			// The code is validated before the two null checks, so a null code surfaces as the
			// ArgumentNullException thrown by the regex call, not from this constructor's own
			// checks. Every call happens while the static fields initialize, so any exception here
			// becomes a TypeInitializationException on first use of the class.
			if (!IsValidLanguageCodeFormat(code))
				throw new ArgumentException(nameof(code));

			// Name and EnglishLanguageName must be non-null. Code needs no separate null check
			// because the format check above has already rejected null.
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Code = code;
            this.EnglishLanguageName = englishLanguageName ?? throw new ArgumentNullException(nameof(englishLanguageName));

		}

		#region Properties

		/// <summary>
		/// Uppercase form that, in every field below, repeats the field's identifier, for example
		/// "EN" for EN. Nothing checks its format.
		/// </summary>
		public String Name { get; }

		/// <summary>
		/// The only value used by equality, hashing and ToString. The constructor guarantees it is
		/// two lowercase letters.
		/// </summary>
		public String Code { get; }

		/// <summary>
		/// Free text that sometimes lists several names separated by "; ", as in "Catalan;
		/// Valencian" for CA, so callers wanting a single display name must split it themselves.
		/// </summary>
		public String EnglishLanguageName { get; }

		#endregion

		#region Overrides

		/// <summary>
		/// Returns the lowercase code, so interpolating EN into a string yields "en", not the Name
		/// "EN" or the English name.
		/// </summary>
		public override String ToString()
			=> Code;


		/// <summary>
		/// Joins the three properties with " - " for the DebuggerDisplay attribute on the class.
		/// Nothing else in this class uses it.
		/// </summary>
		private String DebuggerDisplay
			=> Name + " - " + Code + " - " + EnglishLanguageName;


		/// <summary>
		/// Typed comparison shared by Equals(Object) and AreEqual. The reference check is a
		/// shortcut for the usual case where both sides are the same static field. Otherwise the
		/// codes are compared with string ==, which is ordinal and case-sensitive.
		/// </summary>
		private Boolean Equals(LanguageCode? other)
		{

			if (other is null)
				return false;

			if (ReferenceEquals(this, other))
				return true;

			return Code == other.Code;

		}

		/// <summary>
		/// Null-aware core of == and !=. ReferenceEquals makes null == null true, and a null left
		/// side with a non-null right side gives false. A non-null left side delegates to the typed
		/// Equals, which handles a null right side; for example, EN == null reaches Equals, sees
		/// other is null and returns false.
		/// </summary>
		private static Boolean AreEqual(LanguageCode? cmp1, LanguageCode? cmp2)
		{

			if (ReferenceEquals(cmp1, cmp2))
				return true;

			if (cmp1 is null)
				return false;

			// cmp2 is statically a LanguageCode?, so overload resolution picks the private typed
			// Equals here, not the Object override.
			return cmp1.Equals(cmp2);

		}

		/// <summary>
		/// The as cast turns any argument that is not a LanguageCode, such as the string "en", into
		/// null. So EN.Equals("en") is false even though EN.ToString() is "en".
		/// </summary>
		public override Boolean Equals(Object? obj)
			=> Equals(obj as LanguageCode);

		/// <summary>
		/// Hashes only Code to stay consistent with Equals, so instances work as dictionary or set
		/// keys. String hash codes are not stable across processes in .NET Core, so this value
		/// should not be stored or sent elsewhere.
		/// </summary>
		public override Int32 GetHashCode()
			=> Code.GetHashCode();

		/// <summary>
		/// Routes through AreEqual instead of comparing references, which would otherwise be the
		/// default for a class.
		/// </summary>
		public static Boolean operator == (LanguageCode? cmp1, LanguageCode? cmp2)
			=> AreEqual(cmp1, cmp2);

		/// <summary>
		/// Exact negation of ==, so null != EN is true and null != null is false.
		/// </summary>
		public static Boolean operator != (LanguageCode? cmp1, LanguageCode? cmp2)
			=> !AreEqual(cmp1, cmp2);

		#endregion

		#region LanguageCodes

		/// <summary>
		/// Each field passes its uppercase identifier as Name, the matching lowercase code and the
		/// English name. Static field initializers run in textual order, so these fields are
		/// created one after another before Values. A bad code in any of them throws during type
		/// initialization and makes the whole class unusable.
		/// </summary>
		public static readonly LanguageCode AA = new LanguageCode("AA", "aa", "Afar");
		public static readonly LanguageCode AB = new LanguageCode("AB", "ab", "Abkhazian");
		public static readonly LanguageCode AF = new LanguageCode("AF", "af", "Afrikaans");
		public static readonly LanguageCode AK = new LanguageCode("AK", "ak", "Akan");
		public static readonly LanguageCode AM = new LanguageCode("AM", "am", "Amharic");
		public static readonly LanguageCode AR = new LanguageCode("AR", "ar", "Arabic");
		public static readonly LanguageCode AN = new LanguageCode("AN", "an", "Aragonese");
		public static readonly LanguageCode AS = new LanguageCode("AS", "as", "Assamese");
		public static readonly LanguageCode AV = new LanguageCode("AV", "av", "Avaric");
		public static readonly LanguageCode AE = new LanguageCode("AE", "ae", "Avestan");
		public static readonly LanguageCode AY = new LanguageCode("AY", "ay", "Aymara");
		public static readonly LanguageCode AZ = new LanguageCode("AZ", "az", "Azerbaijani");
		public static readonly LanguageCode BA = new LanguageCode("BA", "ba", "Bashkir");
		public static readonly LanguageCode BM = new LanguageCode("BM", "bm", "Bambara");
		public static readonly LanguageCode BE = new LanguageCode("BE", "be", "Belarusian");
		public static readonly LanguageCode BN = new LanguageCode("BN", "bn", "Bengali");
		public static readonly LanguageCode BH = new LanguageCode("BH", "bh", "Bihari languages");
		public static readonly LanguageCode BI = new LanguageCode("BI", "bi", "Bislama");
		public static readonly LanguageCode BO = new LanguageCode("BO", "bo", "Tibetan");
		public static readonly LanguageCode BS = new LanguageCode("BS", "bs", "Bosnian");
		public static readonly LanguageCode BR = new LanguageCode("BR", "br", "Breton");
		public static readonly LanguageCode BG = new LanguageCode("BG", "bg", "Bulgarian");
		public static readonly LanguageCode MY = new LanguageCode("MY", "my", "Burmese");
		public static readonly LanguageCode CA = new LanguageCode("CA", "ca", "Catalan; Valencian");
		public static readonly LanguageCode CS = new LanguageCode("CS", "cs", "Czech");
		public static readonly LanguageCode CH = new LanguageCode("CH", "ch", "Chamorro");
		public static readonly LanguageCode CE = new LanguageCode("CE", "ce", "Chechen");
		public static readonly LanguageCode ZH = new LanguageCode("ZH", "zh", "Chinese");
		/// <summary>
		/// English names can be long: this one packs five alternative names into one string,
		/// separated by "; ".
		/// </summary>
		public static readonly LanguageCode CU = new LanguageCode("CU", "cu", "Church Slavic; Old Slavonic; Church Slavonic; Old Bulgarian; Old Church Slavonic");
		public static readonly LanguageCode CV = new LanguageCode("CV", "cv", "Chuvash");
		public static readonly LanguageCode KW = new LanguageCode("KW", "kw", "Cornish");
		public static readonly LanguageCode CO = new LanguageCode("CO", "co", "Corsican");
		public static readonly LanguageCode CR = new LanguageCode("CR", "cr", "Cree");
		public static readonly LanguageCode CY = new LanguageCode("CY", "cy", "Welsh");
		public static readonly LanguageCode DA = new LanguageCode("DA", "da", "Danish");
		public static readonly LanguageCode DE = new LanguageCode("DE", "de", "German");
		public static readonly LanguageCode DV = new LanguageCode("DV", "dv", "Divehi; Dhivehi; Maldivian");
		public static readonly LanguageCode NL = new LanguageCode("NL", "nl", "Dutch; Flemish");
		public static readonly LanguageCode DZ = new LanguageCode("DZ", "dz", "Dzongkha");
		public static readonly LanguageCode EL = new LanguageCode("EL", "el", "Greek, Modern (1453-)");
		public static readonly LanguageCode EN = new LanguageCode("EN", "en", "English");
		public static readonly LanguageCode EO = new LanguageCode("EO", "eo", "Esperanto");
		public static readonly LanguageCode ET = new LanguageCode("ET", "et", "Estonian");
		public static readonly LanguageCode EU = new LanguageCode("EU", "eu", "Basque");
		public static readonly LanguageCode EE = new LanguageCode("EE", "ee", "Ewe");
		public static readonly LanguageCode FO = new LanguageCode("FO", "fo", "Faroese");
		public static readonly LanguageCode FA = new LanguageCode("FA", "fa", "Persian");
		public static readonly LanguageCode FJ = new LanguageCode("FJ", "fj", "Fijian");
		public static readonly LanguageCode FI = new LanguageCode("FI", "fi", "Finnish");
		public static readonly LanguageCode FR = new LanguageCode("FR", "fr", "French");
		public static readonly LanguageCode FY = new LanguageCode("FY", "fy", "Western Frisian");
		public static readonly LanguageCode FF = new LanguageCode("FF", "ff", "Fulah");
		public static readonly LanguageCode KA = new LanguageCode("KA", "ka", "Georgian");
		public static readonly LanguageCode GD = new LanguageCode("GD", "gd", "Gaelic; Scottish Gaelic");
		public static readonly LanguageCode GA = new LanguageCode("GA", "ga", "Irish");
		public static readonly LanguageCode GL = new LanguageCode("GL", "gl", "Galician");
		public static readonly LanguageCode GV = new LanguageCode("GV", "gv", "Manx");
		public static readonly LanguageCode GN = new LanguageCode("GN", "gn", "Guarani");
		public static readonly LanguageCode GU = new LanguageCode("GU", "gu", "Gujarati");
		public static readonly LanguageCode HT = new LanguageCode("HT", "ht", "Haitian; Haitian Creole");
		public static readonly LanguageCode HA = new LanguageCode("HA", "ha", "Hausa");
		public static readonly LanguageCode HE = new LanguageCode("HE", "he", "Hebrew");
		public static readonly LanguageCode HZ = new LanguageCode("HZ", "hz", "Herero");
		public static readonly LanguageCode HI = new LanguageCode("HI", "hi", "Hindi");
		public static readonly LanguageCode HO = new LanguageCode("HO", "ho", "Hiri Motu");
		public static readonly LanguageCode HR = new LanguageCode("HR", "hr", "Croatian");
		public static readonly LanguageCode HU = new LanguageCode("HU", "hu", "Hungarian");
		public static readonly LanguageCode HY = new LanguageCode("HY", "hy", "Armenian");
		public static readonly LanguageCode IG = new LanguageCode("IG", "ig", "Igbo");
		public static readonly LanguageCode IO = new LanguageCode("IO", "io", "Ido");
		public static readonly LanguageCode II = new LanguageCode("II", "ii", "Sichuan Yi; Nuosu");
		public static readonly LanguageCode IU = new LanguageCode("IU", "iu", "Inuktitut");
		public static readonly LanguageCode IE = new LanguageCode("IE", "ie", "Interlingue; Occidental");
		public static readonly LanguageCode IA = new LanguageCode("IA", "ia", "Interlingua (International Auxiliary Language Association)");
		public static readonly LanguageCode ID = new LanguageCode("ID", "id", "Indonesian");
		public static readonly LanguageCode IK = new LanguageCode("IK", "ik", "Inupiaq");
		public static readonly LanguageCode IS = new LanguageCode("IS", "is", "Icelandic");
		public static readonly LanguageCode IT = new LanguageCode("IT", "it", "Italian");
		public static readonly LanguageCode JV = new LanguageCode("JV", "jv", "Javanese");
		public static readonly LanguageCode JA = new LanguageCode("JA", "ja", "Japanese");
		public static readonly LanguageCode KL = new LanguageCode("KL", "kl", "Kalaallisut; Greenlandic");
		public static readonly LanguageCode KN = new LanguageCode("KN", "kn", "Kannada");
		public static readonly LanguageCode KS = new LanguageCode("KS", "ks", "Kashmiri");
		public static readonly LanguageCode KR = new LanguageCode("KR", "kr", "Kanuri");
		public static readonly LanguageCode KK = new LanguageCode("KK", "kk", "Kazakh");
		public static readonly LanguageCode KM = new LanguageCode("KM", "km", "Central Khmer");
		public static readonly LanguageCode KI = new LanguageCode("KI", "ki", "Kikuyu; Gikuyu");
		public static readonly LanguageCode RW = new LanguageCode("RW", "rw", "Kinyarwanda");
		public static readonly LanguageCode KY = new LanguageCode("KY", "ky", "Kirghiz; Kyrgyz");
		public static readonly LanguageCode KV = new LanguageCode("KV", "kv", "Komi");
		public static readonly LanguageCode KG = new LanguageCode("KG", "kg", "Kongo");
		public static readonly LanguageCode KO = new LanguageCode("KO", "ko", "Korean");
		public static readonly LanguageCode KJ = new LanguageCode("KJ", "kj", "Kuanyama; Kwanyama");
		public static readonly LanguageCode KU = new LanguageCode("KU", "ku", "Kurdish");
		public static readonly LanguageCode LO = new LanguageCode("LO", "lo", "Lao");
		public static readonly LanguageCode LA = new LanguageCode("LA", "la", "Latin");
		public static readonly LanguageCode LV = new LanguageCode("LV", "lv", "Latvian");
		public static readonly LanguageCode LI = new LanguageCode("LI", "li", "Limburgan; Limburger; Limburgish");
		public static readonly LanguageCode LN = new LanguageCode("LN", "ln", "Lingala");
		public static readonly LanguageCode LT = new LanguageCode("LT", "lt", "Lithuanian");
		public static readonly LanguageCode LB = new LanguageCode("LB", "lb", "Luxembourgish; Letzeburgesch");
		public static readonly LanguageCode LU = new LanguageCode("LU", "lu", "Luba-Katanga");
		public static readonly LanguageCode LG = new LanguageCode("LG", "lg", "Ganda");
		public static readonly LanguageCode MK = new LanguageCode("MK", "mk", "Macedonian");
		public static readonly LanguageCode MH = new LanguageCode("MH", "mh", "Marshallese");
		public static readonly LanguageCode ML = new LanguageCode("ML", "ml", "Malayalam");
		public static readonly LanguageCode MI = new LanguageCode("MI", "mi", "Maori");
		public static readonly LanguageCode MR = new LanguageCode("MR", "mr", "Marathi");
		public static readonly LanguageCode MS = new LanguageCode("MS", "ms", "Malay");
		public static readonly LanguageCode MG = new LanguageCode("MG", "mg", "Malagasy");
		public static readonly LanguageCode MT = new LanguageCode("MT", "mt", "Maltese");
		public static readonly LanguageCode MN = new LanguageCode("MN", "mn", "Mongolian");
		public static readonly LanguageCode NA = new LanguageCode("NA", "na", "Nauru");
		public static readonly LanguageCode NV = new LanguageCode("NV", "nv", "Navajo; Navaho");
		public static readonly LanguageCode NR = new LanguageCode("NR", "nr", "Ndebele, South; South Ndebele");
		public static readonly LanguageCode ND = new LanguageCode("ND", "nd", "Ndebele, North; North Ndebele");
		public static readonly LanguageCode NG = new LanguageCode("NG", "ng", "Ndonga");
		public static readonly LanguageCode NE = new LanguageCode("NE", "ne", "Nepali");
		public static readonly LanguageCode NN = new LanguageCode("NN", "nn", "Norwegian Nynorsk; Nynorsk, Norwegian");
		public static readonly LanguageCode NB = new LanguageCode("NB", "nb", "Bokmål, Norwegian; Norwegian Bokmål");
		/// <summary>
		/// NO, NB and NN are separate codes, so under the Code-based equality NO == NB is false
		/// even though the language names overlap.
		/// </summary>
		public static readonly LanguageCode NO = new LanguageCode("NO", "no", "Norwegian");
		public static readonly LanguageCode NY = new LanguageCode("NY", "ny", "Chichewa; Chewa; Nyanja");
		public static readonly LanguageCode OC = new LanguageCode("OC", "oc", "Occitan (post 1500)");
		public static readonly LanguageCode OJ = new LanguageCode("OJ", "oj", "Ojibwa");
		public static readonly LanguageCode OR = new LanguageCode("OR", "or", "Oriya");
		public static readonly LanguageCode OM = new LanguageCode("OM", "om", "Oromo");
		public static readonly LanguageCode OS = new LanguageCode("OS", "os", "Ossetian; Ossetic");
		public static readonly LanguageCode PA = new LanguageCode("PA", "pa", "Panjabi; Punjabi");
		public static readonly LanguageCode PI = new LanguageCode("PI", "pi", "Pali");
		public static readonly LanguageCode PL = new LanguageCode("PL", "pl", "Polish");
		public static readonly LanguageCode PT = new LanguageCode("PT", "pt", "Portuguese");
		public static readonly LanguageCode PS = new LanguageCode("PS", "ps", "Pushto; Pashto");
		public static readonly LanguageCode QU = new LanguageCode("QU", "qu", "Quechua");
		public static readonly LanguageCode RM = new LanguageCode("RM", "rm", "Romansh");
		public static readonly LanguageCode RO = new LanguageCode("RO", "ro", "Romanian; Moldavian; Moldovan");
		public static readonly LanguageCode RN = new LanguageCode("RN", "rn", "Rundi");
		public static readonly LanguageCode RU = new LanguageCode("RU", "ru", "Russian");
		public static readonly LanguageCode SG = new LanguageCode("SG", "sg", "Sango");
		public static readonly LanguageCode SA = new LanguageCode("SA", "sa", "Sanskrit");
		public static readonly LanguageCode SI = new LanguageCode("SI", "si", "Sinhala; Sinhalese");
		public static readonly LanguageCode SK = new LanguageCode("SK", "sk", "Slovak");
		public static readonly LanguageCode SL = new LanguageCode("SL", "sl", "Slovenian");
		public static readonly LanguageCode SE = new LanguageCode("SE", "se", "Northern Sami");
		public static readonly LanguageCode SM = new LanguageCode("SM", "sm", "Samoan");
		public static readonly LanguageCode SN = new LanguageCode("SN", "sn", "Shona");
		public static readonly LanguageCode SD = new LanguageCode("SD", "sd", "Sindhi");
		public static readonly LanguageCode SO = new LanguageCode("SO", "so", "Somali");
		public static readonly LanguageCode ST = new LanguageCode("ST", "st", "Sotho, Southern");
		public static readonly LanguageCode ES = new LanguageCode("ES", "es", "Spanish; Castilian");
		public static readonly LanguageCode SQ = new LanguageCode("SQ", "sq", "Albanian");
		public static readonly LanguageCode SC = new LanguageCode("SC", "sc", "Sardinian");
		public static readonly LanguageCode SR = new LanguageCode("SR", "sr", "Serbian");
		public static readonly LanguageCode SS = new LanguageCode("SS", "ss", "Swati");
		public static readonly LanguageCode SU = new LanguageCode("SU", "su", "Sundanese");
		public static readonly LanguageCode SW = new LanguageCode("SW", "sw", "Swahili");
		public static readonly LanguageCode SV = new LanguageCode("SV", "sv", "Swedish");
		public static readonly LanguageCode TY = new LanguageCode("TY", "ty", "Tahitian");
		public static readonly LanguageCode TA = new LanguageCode("TA", "ta", "Tamil");
		public static readonly LanguageCode TT = new LanguageCode("TT", "tt", "Tatar");
		public static readonly LanguageCode TE = new LanguageCode("TE", "te", "Telugu");
		public static readonly LanguageCode TG = new LanguageCode("TG", "tg", "Tajik");
		public static readonly LanguageCode TL = new LanguageCode("TL", "tl", "Tagalog");
		public static readonly LanguageCode TH = new LanguageCode("TH", "th", "Thai");
		public static readonly LanguageCode TI = new LanguageCode("TI", "ti", "Tigrinya");
		public static readonly LanguageCode TO = new LanguageCode("TO", "to", "Tonga (Tonga Islands)");
		public static readonly LanguageCode TN = new LanguageCode("TN", "tn", "Tswana");
		public static readonly LanguageCode TS = new LanguageCode("TS", "ts", "Tsonga");
		public static readonly LanguageCode TK = new LanguageCode("TK", "tk", "Turkmen");
		public static readonly LanguageCode TR = new LanguageCode("TR", "tr", "Turkish");
		public static readonly LanguageCode TW = new LanguageCode("TW", "tw", "Twi");
		public static readonly LanguageCode UG = new LanguageCode("UG", "ug", "Uighur; Uyghur");
		public static readonly LanguageCode UK = new LanguageCode("UK", "uk", "Ukrainian");
		public static readonly LanguageCode UR = new LanguageCode("UR", "ur", "Urdu");
		public static readonly LanguageCode UZ = new LanguageCode("UZ", "uz", "Uzbek");
		public static readonly LanguageCode VE = new LanguageCode("VE", "ve", "Venda");
		public static readonly LanguageCode VI = new LanguageCode("VI", "vi", "Vietnamese");
		public static readonly LanguageCode VO = new LanguageCode("VO", "vo", "Volapük");
		public static readonly LanguageCode WA = new LanguageCode("WA", "wa", "Walloon");
		public static readonly LanguageCode WO = new LanguageCode("WO", "wo", "Wolof");
		public static readonly LanguageCode XH = new LanguageCode("XH", "xh", "Xhosa");
		public static readonly LanguageCode YI = new LanguageCode("YI", "yi", "Yiddish");
		public static readonly LanguageCode YO = new LanguageCode("YO", "yo", "Yoruba");
		public static readonly LanguageCode ZA = new LanguageCode("ZA", "za", "Zhuang; Chuang");
		/// <summary>
		/// Last field, and Values below must stay after it.
		/// </summary>
		public static readonly LanguageCode ZU = new LanguageCode("ZU", "zu", "Zulu");


		/// <summary>
		/// Declared after every field on purpose: static initializers run top to bottom, so moving
		/// this above the fields would fill the list with nulls. AsReadOnly wraps the list, so
		/// casting Values back to IList and adding to it throws NotSupportedException. The listing
		/// order differs from the declaration order in places: MY, declared among the B codes,
		/// appears after MN, KW appears after KU, and ZH comes last.
		/// </summary>
		public static readonly IEnumerable<LanguageCode> Values = new List<LanguageCode>()
		{
			AA, AB, AF, AK, AM, AR, AN, AS, AV, AE, AY, AZ, BA, BM, BE, BN, BH, BI, BO, BS, BR, BG,
			CA, CS, CH, CE, CU, CV, CO, CR, CY, DA, DE, DV, DZ, EL, EN, EO, ET, EU, EE, ES, FO, FA,
			FJ, FI, FR, FY, FF, GD, GA, GL, GV, GN, GU, HT, HA, HE, HZ, HI, HO, HR, HU, HY, IG, IO,
			II, IU, IE, IA, ID, IK, IS, IT, JV, JA, KA, KL, KN, KS, KR, KK, KM, KI, KY, KV, KG, KO,
			KJ, KU, KW, LO, LA, LV, LI, LN, LT, LB, LU, LG, MK, MH, ML, MI, MR, MS, MG, MT, MN, MY,
			NA, NV, NR, ND, NG, NE, NN, NB, NO, NY, NL, OC, OJ, OR, OM, OS, PA, PI, PL, PT, PS, QU,
			RM, RO, RN, RU, RW, SG, SA, SI, SK, SL, SE, SM, SN, SD, SO, ST, SQ, SC, SR, SS, SU, SW,
			SV, TY, TA, TT, TE, TG, TL, TH, TI, TO, TN, TS, TK, TR, TW, UG, UK, UR, UZ, VE, VI, VO,
			WA, WO, XH, YI, YO, ZA, ZU, ZH
        }.AsReadOnly();

        #endregion

    }

}
