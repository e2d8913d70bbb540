/*
 * Defines a closed set of ISO 639-2 language codes. Each code is an immutable object built through
 * a private constructor and held in a public static readonly field, and Values gathers them into a
 * read-only sequence. The constructor checks each code's shape with the same pattern callers can
 * use through IsValidLanguageCodeFormat, so a malformed entry fails as soon as the type
 * initializer runs. Equals, GetHashCode and the == and != operators all compare only
 * EnglishLanguageName. As a result, distinct codes that share an English name, such as fre and
 * fra, count as equal. ToString yields the literal code, and static fields are initialized in
 * textual order, which is why Values is declared after the fields it lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;


namespace Bellelin.Core.Specifications.ISO.ISO639_2
{
    /// <summary>
    /// Represents a language code per ISO-639.2
    /// 
    /// <para> A three-letter language code from https://en.wikipedia.org/wiki/List_of_ISO_639-2_codes </para>
    /// </summary>
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + "}")]
    public sealed class LanguageCode
    {
        /// <summary>
        /// Simple verification of a possibly valid ISO-639.2 language code.
        /// 
        /// <para> True, if <param name="valueToAssess"/> consists exactly of three lower case characters in range latin character set a-z. </para>
        /// </summary>
        public static bool IsValidLanguageCodeFormat(string valueToAssess)
        {
            // The ^ and $ anchors with {3} require the whole string to be exactly three
            // characters, each in ASCII a-z. So 'fre' passes, while 'fr', 'fren', 'Fre', ' fre'
            // and 'fré' all fail. A null argument goes straight to Regex.IsMatch, which throws
            // ArgumentNullException instead of returning false, so callers holding possibly-null
            // input must test for null first.
            return Regex.IsMatch(valueToAssess, "^[a-z]{3}$");
        }


        // internals

        private LanguageCode(string name, string code, string englishLanguageName)
        {
            // Validation runs before any property is assigned. A code such as 'FRE' or 'fr' throws
            // here. The constructor is private and is called only from this class's static field
            // initializers, so such a throw surfaces as a TypeInitializationException on the first
            // access to any member of LanguageCode, not at the faulty line.
            if(!IsValidLanguageCodeFormat(code))
            {
                // The single-string ArgumentException constructor takes a message, so the text of
                // this exception is just 'code'.
                throw new ArgumentException(nameof(code));
            }
            // Name is only checked for null, not for format, so it is stored exactly as the field
            // initializer passes it; in the entries below it is the upper-case form of the code,
            // e.g. 'FRE' for 'fre'.
            Name = name ?? throw new ArgumentNullException(nameof(name));
            // By this point the code has passed the three-letter check, so Code always holds
            // exactly three lowercase ASCII letters for any instance that finishes construction.
            Code = code;
            // Checked last, so a null English name throws after Name and Code were already set,
            // but the partly built object is never returned to anyone. Equals and GetHashCode rely
            // on this property never being null, and this check is what guarantees it.
            EnglishLanguageName = englishLanguageName ?? throw new ArgumentNullException(nameof(englishLanguageName));
        }

        /// <summary>
        /// The enum name of this language code
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The literal ISO-639.2 language code
        /// </summary>
        public string Code { get; }

        /// <summary>
        /// The language name (if available - otherwise == <see cref="Name"/>)
        /// </summary>
        public string EnglishLanguageName { get; }

        /// <summary>
        /// Returns only the literal code, so string interpolation or concatenation of FRE yields
        /// 'fre', not 'FRE' or 'French'. Code that needs the readable name must read
        /// EnglishLanguageName explicitly.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }

        /// <summary>
        /// Read by the DebuggerDisplay attribute on the class through nameof, so renaming this
        /// property keeps the attribute in step. For FRE the debugger shows 'FRE - fre - French'.
        /// Being private, it adds nothing to the public surface.
        /// </summary>
        private string DebuggerDisplay => $"{Name} - {Code} - {EnglishLanguageName}";

        /// <summary>
        /// Strongly typed equality shared by Equals(object) and AreEqual. The result depends only
        /// on EnglishLanguageName: Code and Name play no part. So FRE.Equals(FRA) is true because
        /// both carry 'French', while FRE.Equals(GER) is false. Being private, it is reachable from
        /// outside only through Equals(object) and the operators.
        /// </summary>
        private bool Equals(LanguageCode other)
        {
            // This null test goes through the overloaded == below, not a plain reference check.
            // For a non-null other, == calls AreEqual(other, null), which calls Equals(null),
            // which reaches this line again as AreEqual(null, null). That call returns true at its
            // first ReferenceEquals step, so the chain stops after one extra round. AreEqual must
            // keep its ReferenceEquals checks ahead of the Equals call for this to terminate.
            if (other == null)
            {
                return false;
            }
            // Shortcut for the same instance; the string comparison below would give the same
            // answer, only with more work.
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The string == operator compares ordinally, so case, spacing and punctuation all
            // count. 'Greek, Modern (1453-)' matches only that exact text. Pairs declared with
            // identical names, such as ELL/GRE, DEU/GER and CES/CZE, therefore compare equal, even
            // though their codes differ.
            return EnglishLanguageName == other.EnglishLanguageName;
        }

        /// <summary>
        /// Common body of == and !=. Trace for FRE == null: the references differ and cmp1 is not
        /// null, so Equals(null) runs and returns false. For null == FRE: the references differ and
        /// cmp1 is null, so it returns false without calling Equals. For null == null: the first
        /// check returns true.
        /// </summary>
        private static bool AreEqual(LanguageCode cmp1, LanguageCode cmp2)
        {
            // Covers two cases at once: the same instance on both sides, and both operands null.
            if (ReferenceEquals(cmp1, cmp2))
            {
                return true;
            }
            // Only the left operand needs a guard here, because calling Equals on a null cmp1
            // would throw NullReferenceException; a null right operand is handled inside Equals.
            if (ReferenceEquals(cmp1, null))
            {
                return false;
            }
            // Binds to the private Equals(LanguageCode) overload rather than Equals(object), since
            // cmp2 is statically typed LanguageCode and the private member is visible inside the
            // class.
            return cmp1.Equals(cmp2);
        }

        /// <summary>
        /// The 'as' cast turns any argument that is not a LanguageCode into null, so comparing
        /// against the string 'fre' or another type returns false rather than throwing. A null obj
        /// also yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as LanguageCode);
        }

        public override int GetHashCode()
        {
            // Hashes the same field that Equals compares, so instances that compare equal always
            // share a hash code. FRE and FRA hash alike, so a HashSet of LanguageCode accepts only
            // the first of the two, and a Dictionary keyed by LanguageCode treats them as one key.
            // The value is never null here, since the constructor rejects a null English name.
            return EnglishLanguageName.GetHashCode();
        }

        /// <summary>
        /// Makes == on two LanguageCode-typed expressions use English-name equality instead of
        /// reference identity. Operators are chosen at compile time, so comparing through variables
        /// typed object still uses reference equality: (object)FRE == (object)FRA is false while
        /// FRE == FRA is true.
        /// </summary>
        public static bool operator ==(LanguageCode cmp1, LanguageCode cmp2)
        {
            return AreEqual(cmp1, cmp2);
        }

        /// <summary>
        /// Exact negation of ==, going through the same AreEqual so the two operators can never
        /// disagree; C# requires them to be declared as a pair.
        /// </summary>
        public static bool operator !=(LanguageCode cmp1, LanguageCode cmp2)
        {
            return !AreEqual(cmp1, cmp2);
        }

        /// <summary>
        /// Each entry is created once, in textual order, when the type initializer runs. Only the
        /// second argument, the code, goes through the format check. Because the constructor is
        /// private and the properties are get-only, these fields are the only instances, and none
        /// of them can change after initialization.
        /// </summary>
        public static readonly LanguageCode AAR = new LanguageCode("AAR","aar", "Afar");
        public static readonly LanguageCode ABK = new LanguageCode("ABK","abk", "Abkhazian");
        public static readonly LanguageCode ACE = new LanguageCode("ACE","ace", "Achinese");
        public static readonly LanguageCode ACH = new LanguageCode("ACH","ach", "Acoli");
        public static readonly LanguageCode ADA = new LanguageCode("ADA","ada", "Adangme");
        /// <summary>
        /// Some English names list alternatives separated by '; ', as here. The whole text is one
        /// string, stored and compared as a unit, so 'Adyghe' on its own would not match this entry
        /// under Equals.
        /// </summary>
        public static readonly LanguageCode ADY = new LanguageCode("ADY","ady", "Adyghe; Adygei");
        /// <summary>
        /// Names for collective entries such as 'Afro-Asiatic languages' are ordinary strings.
        /// Nothing in this class treats a group of languages differently from a single language.
        /// </summary>
        public static readonly LanguageCode AFA = new LanguageCode("AFA","afa", "Afro-Asiatic languages");
        public static readonly LanguageCode AFH = new LanguageCode("AFH","afh", "Afrihili");
        public static readonly LanguageCode AFR = new LanguageCode("AFR","afr", "Afrikaans");
        public static readonly LanguageCode AIN = new LanguageCode("AIN","ain", "Ainu");
        public static readonly LanguageCode AKA = new LanguageCode("AKA","aka", "Akan");
        public static readonly LanguageCode AKK = new LanguageCode("AKK","akk", "Akkadian");
        /// <summary>
        /// Shares 'Albanian' with SQI further down, so ALB == SQI is true and the two hash alike,
        /// although their Code values 'alb' and 'sqi' differ.
        /// </summary>
        public static readonly LanguageCode ALB = new LanguageCode("ALB","alb", "Albanian");
        public static readonly LanguageCode ALE = new LanguageCode("ALE","ale", "Aleut");
        public static readonly LanguageCode ALG = new LanguageCode("ALG","alg", "Algonquian languages");
        public static readonly LanguageCode ALT = new LanguageCode("ALT","alt", "Southern Altai");
        public static readonly LanguageCode AMH = new LanguageCode("AMH","amh", "Amharic");
        /// <summary>
        /// The parentheses, comma and dates are plain text in the name. 'English, Old
        /// (ca.450-1100)' differs from ENG's 'English', so ANG != ENG.
        /// </summary>
        public static readonly LanguageCode ANG = new LanguageCode("ANG","ang", "English, Old (ca.450-1100)");
        public static readonly LanguageCode ANP = new LanguageCode("ANP","anp", "Angika");
        public static readonly LanguageCode APA = new LanguageCode("APA","apa", "Apache languages");
        public static readonly LanguageCode ARA = new LanguageCode("ARA","ara", "Arabic");
        public static readonly LanguageCode ARC = new LanguageCode("ARC","arc", "Official Aramaic (700-300 BCE); Imperial Aramaic (700-300 BCE)");
        public static readonly LanguageCode ARG = new LanguageCode("ARG","arg", "Aragonese");
        /// <summary>
        /// Shares 'Armenian' with HYE, so the two are equal under ==, Equals and GetHashCode; only
        /// Code and Name distinguish them.
        /// </summary>
        public static readonly LanguageCode ARM = new LanguageCode("ARM","arm", "Armenian");
        public static readonly LanguageCode ARN = new LanguageCode("ARN","arn", "Mapudungun; Mapuche");
        public static readonly LanguageCode ARP = new LanguageCode("ARP","arp", "Arapaho");
        public static readonly LanguageCode ART = new LanguageCode("ART","art", "Artificial languages");
        public static readonly LanguageCode ARW = new LanguageCode("ARW","arw", "Arawak");
        public static readonly LanguageCode ASM = new LanguageCode("ASM","asm", "Assamese");
        public static readonly LanguageCode AST = new LanguageCode("AST","ast", "Asturian; Bable; Leonese; Asturleonese");
        public static readonly LanguageCode ATH = new LanguageCode("ATH","ath", "Athapascan languages");
        public static readonly LanguageCode AUS = new LanguageCode("AUS","aus", "Australian languages");
        public static readonly LanguageCode AVA = new LanguageCode("AVA","ava", "Avaric");
        public static readonly LanguageCode AVE = new LanguageCode("AVE","ave", "Avestan");
        public static readonly LanguageCode AWA = new LanguageCode("AWA","awa", "Awadhi");
        public static readonly LanguageCode AYM = new LanguageCode("AYM","aym", "Aymara");
        public static readonly LanguageCode AZE = new LanguageCode("AZE","aze", "Azerbaijani");
        public static readonly LanguageCode BAD = new LanguageCode("BAD","bad", "Banda languages");
        public static readonly LanguageCode BAI = new LanguageCode("BAI","bai", "Bamileke languages");
        public static readonly LanguageCode BAK = new LanguageCode("BAK","bak", "Bashkir");
        public static readonly LanguageCode BAL = new LanguageCode("BAL","bal", "Baluchi");
        public static readonly LanguageCode BAM = new LanguageCode("BAM","bam", "Bambara");
        public static readonly LanguageCode BAN = new LanguageCode("BAN","ban", "Balinese");
        /// <summary>
        /// Shares 'Basque' with EUS, so BAQ == EUS holds even though ToString gives 'baq' and
        /// 'eus'.
        /// </summary>
        public static readonly LanguageCode BAQ = new LanguageCode("BAQ","baq", "Basque");
        public static readonly LanguageCode BAS = new LanguageCode("BAS","bas", "Basa");
        public static readonly LanguageCode BAT = new LanguageCode("BAT","bat", "Baltic languages");
        public static readonly LanguageCode BEJ = new LanguageCode("BEJ","bej", "Beja; Bedawiyet");
        public static readonly LanguageCode BEL = new LanguageCode("BEL","bel", "Belarusian");
        public static readonly LanguageCode BEM = new LanguageCode("BEM","bem", "Bemba");
        public static readonly LanguageCode BEN = new LanguageCode("BEN","ben", "Bengali");
        public static readonly LanguageCode BER = new LanguageCode("BER","ber", "Berber languages");
        public static readonly LanguageCode BHO = new LanguageCode("BHO","bho", "Bhojpuri");
        public static readonly LanguageCode BIH = new LanguageCode("BIH","bih", "Bihari languages");
        public static readonly LanguageCode BIK = new LanguageCode("BIK","bik", "Bikol");
        public static readonly LanguageCode BIN = new LanguageCode("BIN","bin", "Bini; Edo");
        public static readonly LanguageCode BIS = new LanguageCode("BIS","bis", "Bislama");
        public static readonly LanguageCode BLA = new LanguageCode("BLA","bla", "Siksika");
        public static readonly LanguageCode BNT = new LanguageCode("BNT","bnt", "Bantu languages");
        /// <summary>
        /// Shares 'Tibetan' with TIB, so BOD and TIB compare equal and collapse to one entry in
        /// hash-based collections.
        /// </summary>
        public static readonly LanguageCode BOD = new LanguageCode("BOD","bod", "Tibetan");
        public static readonly LanguageCode BOS = new LanguageCode("BOS","bos", "Bosnian");
        public static readonly LanguageCode BRA = new LanguageCode("BRA","bra", "Braj");
        public static readonly LanguageCode BRE = new LanguageCode("BRE","bre", "Breton");
        public static readonly LanguageCode BTK = new LanguageCode("BTK","btk", "Batak languages");
        public static readonly LanguageCode BUA = new LanguageCode("BUA","bua", "Buriat");
        public static readonly LanguageCode BUG = new LanguageCode("BUG","bug", "Buginese");
        public static readonly LanguageCode BUL = new LanguageCode("BUL","bul", "Bulgarian");
        /// <summary>
        /// Shares 'Burmese' with MYA, so BUR == MYA is true.
        /// </summary>
        public static readonly LanguageCode BUR = new LanguageCode("BUR","bur", "Burmese");
        public static readonly LanguageCode BYN = new LanguageCode("BYN","byn", "Blin; Bilin");
        public static readonly LanguageCode CAD = new LanguageCode("CAD","cad", "Caddo");
        public static readonly LanguageCode CAI = new LanguageCode("CAI","cai", "Central American Indian languages");
        public static readonly LanguageCode CAR = new LanguageCode("CAR","car", "Galibi Carib");
        public static readonly LanguageCode CAT = new LanguageCode("CAT","cat", "Catalan; Valencian");
        public static readonly LanguageCode CAU = new LanguageCode("CAU","cau", "Caucasian languages");
        public static readonly LanguageCode CEB = new LanguageCode("CEB","ceb", "Cebuano");
        public static readonly LanguageCode CEL = new LanguageCode("CEL","cel", "Celtic languages");
        /// <summary>
        /// Declared between CEL and CHA rather than in alphabetical position, and Values lists it
        /// in the same place. Declaration position only affects when the field is initialized. It
        /// shares 'Czech' with CES, so CZE == CES.
        /// </summary>
        public static readonly LanguageCode CZE = new LanguageCode("CZE","cze", "Czech");
        public static readonly LanguageCode CHA = new LanguageCode("CHA","cha", "Chamorro");
        public static readonly LanguageCode CHB = new LanguageCode("CHB","chb", "Chibcha");
        public static readonly LanguageCode CHE = new LanguageCode("CHE","che", "Chechen");
        public static readonly LanguageCode CHG = new LanguageCode("CHG","chg", "Chagatai");
        /// <summary>
        /// Shares 'Chinese' with ZHO, so CHI == ZHO and the two hash alike.
        /// </summary>
        public static readonly LanguageCode CHI = new LanguageCode("CHI","chi", "Chinese");
        public static readonly LanguageCode CHK = new LanguageCode("CHK","chk", "Chuukese");
        public static readonly LanguageCode CHM = new LanguageCode("CHM","chm", "Mari");
        public static readonly LanguageCode CHN = new LanguageCode("CHN","chn", "Chinook jargon");
        public static readonly LanguageCode CHO = new LanguageCode("CHO","cho", "Choctaw");
        public static readonly LanguageCode CHP = new LanguageCode("CHP","chp", "Chipewyan; Dene Suline");
        public static readonly LanguageCode CHR = new LanguageCode("CHR","chr", "Cherokee");
        public static readonly LanguageCode CHU = new LanguageCode("CHU","chu", "Church Slavic; Old Slavonic; Church Slavonic; Old Bulgarian; Old Church Slavonic");
        public static readonly LanguageCode CHV = new LanguageCode("CHV","chv", "Chuvash");
        public static readonly LanguageCode CHY = new LanguageCode("CHY","chy", "Cheyenne");
        public static readonly LanguageCode CMC = new LanguageCode("CMC","cmc", "Chamic languages");
        public static readonly LanguageCode CNR = new LanguageCode("CNR","cnr", "Montenegrin");
        public static readonly LanguageCode COP = new LanguageCode("COP","cop", "Coptic");
        public static readonly LanguageCode COR = new LanguageCode("COR","cor", "Cornish");
        public static readonly LanguageCode COS = new LanguageCode("COS","cos", "Corsican");
        public static readonly LanguageCode CPE = new LanguageCode("CPE","cpe", "Creoles and pidgins, English based");
        public static readonly LanguageCode CPF = new LanguageCode("CPF","cpf", "Creoles and pidgins, French-based");
        public static readonly LanguageCode CPP = new LanguageCode("CPP","cpp", "Creoles and pidgins, Portuguese-based");
        public static readonly LanguageCode CRE = new LanguageCode("CRE","cre", "Cree");
        public static readonly LanguageCode CRH = new LanguageCode("CRH","crh", "Crimean Tatar; Crimean Turkish");
        public static readonly LanguageCode CRP = new LanguageCode("CRP","crp", "Creoles and pidgins");
        public static readonly LanguageCode CSB = new LanguageCode("CSB","csb", "Kashubian");
        public static readonly LanguageCode CUS = new LanguageCode("CUS","cus", "Cushitic languages");
        /// <summary>
        /// Shares 'Welsh' with WEL, so CYM == WEL is true.
        /// </summary>
        public static readonly LanguageCode CYM = new LanguageCode("CYM","cym", "Welsh");
        /// <summary>
        /// Equal to CZE under == because both carry 'Czech'. To tell them apart, compare Code,
        /// which holds 'ces' here and 'cze' there.
        /// </summary>
        public static readonly LanguageCode CES = new LanguageCode("CES","ces", "Czech");
        public static readonly LanguageCode DAK = new LanguageCode("DAK","dak", "Dakota");
        public static readonly LanguageCode DAN = new LanguageCode("DAN","dan", "Danish");
        public static readonly LanguageCode DAR = new LanguageCode("DAR","dar", "Dargwa");
        public static readonly LanguageCode DAY = new LanguageCode("DAY","day", "Land Dayak languages");
        public static readonly LanguageCode DEL = new LanguageCode("DEL","del", "Delaware");
        public static readonly LanguageCode DEN = new LanguageCode("DEN","den", "Slave (Athapascan)");
        /// <summary>
        /// Declared in the D block, but Values lists GER after GEO and puts DEU in this slot, after
        /// DEN. Neither order affects equality: GER == DEU through the shared name 'German'.
        /// </summary>
        public static readonly LanguageCode GER = new LanguageCode("GER","ger", "German");
        public static readonly LanguageCode DGR = new LanguageCode("DGR","dgr", "Dogrib");
        public static readonly LanguageCode DIN = new LanguageCode("DIN","din", "Dinka");
        public static readonly LanguageCode DIV = new LanguageCode("DIV","div", "Divehi; Dhivehi; Maldivian");
        public static readonly LanguageCode DOI = new LanguageCode("DOI","doi", "Dogri");
        public static readonly LanguageCode DRA = new LanguageCode("DRA","dra", "Dravidian languages");
        public static readonly LanguageCode DSB = new LanguageCode("DSB","dsb", "Lower Sorbian");
        public static readonly LanguageCode DUA = new LanguageCode("DUA","dua", "Duala");
        public static readonly LanguageCode DUM = new LanguageCode("DUM","dum", "Dutch, Middle (ca.1050-1350)");
        /// <summary>
        /// Shares 'Dutch; Flemish' with NLD, so DUT == NLD. The full string, including the
        /// semicolon part, must match exactly for this to hold.
        /// </summary>
        public static readonly LanguageCode DUT = new LanguageCode("DUT","dut", "Dutch; Flemish");
        public static readonly LanguageCode DYU = new LanguageCode("DYU","dyu", "Dyula");
        public static readonly LanguageCode DZO = new LanguageCode("DZO","dzo", "Dzongkha");
        public static readonly LanguageCode EFI = new LanguageCode("EFI","efi", "Efik");
        public static readonly LanguageCode EGY = new LanguageCode("EGY","egy", "Egyptian (Ancient)");
        public static readonly LanguageCode EKA = new LanguageCode("EKA","eka", "Ekajuk");
        /// <summary>
        /// Shares 'Greek, Modern (1453-)' with GRE, so ELL == GRE. GRC's 'Greek, Ancient (to 1453)'
        /// is a different string and equals neither.
        /// </summary>
        public static readonly LanguageCode ELL = new LanguageCode("ELL","ell", "Greek, Modern (1453-)");
        public static readonly LanguageCode ELX = new LanguageCode("ELX","elx", "Elamite");
        public static readonly LanguageCode ENG = new LanguageCode("ENG","eng", "English");
        public static readonly LanguageCode ENM = new LanguageCode("ENM","enm", "English, Middle (1100-1500)");
        public static readonly LanguageCode EPO = new LanguageCode("EPO","epo", "Esperanto");
        public static readonly LanguageCode EST = new LanguageCode("EST","est", "Estonian");
        public static readonly LanguageCode EUS = new LanguageCode("EUS","eus", "Basque");
        public static readonly LanguageCode EWE = new LanguageCode("EWE","ewe", "Ewe");
        public static readonly LanguageCode EWO = new LanguageCode("EWO","ewo", "Ewondo");
        public static readonly LanguageCode FAN = new LanguageCode("FAN","fan", "Fang");
        public static readonly LanguageCode FAO = new LanguageCode("FAO","fao", "Faroese");
        /// <summary>
        /// Declared among the F codes; Values instead places PER after PEO, and FAS after FAO. PER
        /// and FAS share 'Persian' and so compare equal.
        /// </summary>
        public static readonly LanguageCode PER = new LanguageCode("PER","per", "Persian");
        public static readonly LanguageCode FAT = new LanguageCode("FAT","fat", "Fanti");
        public static readonly LanguageCode FIJ = new LanguageCode("FIJ","fij", "Fijian");
        public static readonly LanguageCode FIL = new LanguageCode("FIL","fil", "Filipino; Pilipino");
        public static readonly LanguageCode FIN = new LanguageCode("FIN","fin", "Finnish");
        public static readonly LanguageCode FIU = new LanguageCode("FIU","fiu", "Finno-Ugrian languages");
        public static readonly LanguageCode FON = new LanguageCode("FON","fon", "Fon");
        /// <summary>
        /// FRE and FRA both carry 'French'. So FRE == FRA, FRE.Equals(FRA) and equal hash codes all
        /// hold, while FRE.ToString() is 'fre' and FRA.ToString() is 'fra'.
        /// </summary>
        public static readonly LanguageCode FRE = new LanguageCode("FRE","fre", "French");
        public static readonly LanguageCode FRA = new LanguageCode("FRA","fra", "French");
        /// <summary>
        /// 'French, Middle (ca.1400-1600)' is a different string from 'French', so FRM equals
        /// neither FRE nor FRA.
        /// </summary>
        public static readonly LanguageCode FRM = new LanguageCode("FRM","frm", "French, Middle (ca.1400-1600)");
        public static readonly LanguageCode FRO = new LanguageCode("FRO","fro", "French, Old (842-ca.1400)");
        public static readonly LanguageCode FRR = new LanguageCode("FRR","frr", "Northern Frisian");
        public static readonly LanguageCode FRS = new LanguageCode("FRS","frs", "Eastern Frisian");
        public static readonly LanguageCode FRY = new LanguageCode("FRY","fry", "Western Frisian");
        public static readonly LanguageCode FUL = new LanguageCode("FUL","ful", "Fulah");
        public static readonly LanguageCode FUR = new LanguageCode("FUR","fur", "Friulian");
        public static readonly LanguageCode GAA = new LanguageCode("GAA","gaa", "Ga");
        public static readonly LanguageCode GAY = new LanguageCode("GAY","gay", "Gayo");
        public static readonly LanguageCode GBA = new LanguageCode("GBA","gba", "Gbaya");
        public static readonly LanguageCode GEM = new LanguageCode("GEM","gem", "Germanic languages");
        /// <summary>
        /// Shares 'Georgian' with KAT, so GEO == KAT is true.
        /// </summary>
        public static readonly LanguageCode GEO = new LanguageCode("GEO","geo", "Georgian");
        /// <summary>
        /// Paired with GER through the shared name 'German'. In Values it sits after DEN, even
        /// though it is declared among the G codes.
        /// </summary>
        public static readonly LanguageCode DEU = new LanguageCode("DEU","deu", "German");
        public static readonly LanguageCode GEZ = new LanguageCode("GEZ","gez", "Geez");
        public static readonly LanguageCode GIL = new LanguageCode("GIL","gil", "Gilbertese");
        public static readonly LanguageCode GLA = new LanguageCode("GLA","gla", "Gaelic; Scottish Gaelic");
        public static readonly LanguageCode GLE = new LanguageCode("GLE","gle", "Irish");
        public static readonly LanguageCode GLG = new LanguageCode("GLG","glg", "Galician");
        public static readonly LanguageCode GLV = new LanguageCode("GLV","glv", "Manx");
        public static readonly LanguageCode GMH = new LanguageCode("GMH","gmh", "German, Middle High (ca.1050-1500)");
        public static readonly LanguageCode GOH = new LanguageCode("GOH","goh", "German, Old High (ca.750-1050)");
        public static readonly LanguageCode GON = new LanguageCode("GON","gon", "Gondi");
        public static readonly LanguageCode GOR = new LanguageCode("GOR","gor", "Gorontalo");
        public static readonly LanguageCode GOT = new LanguageCode("GOT","got", "Gothic");
        public static readonly LanguageCode GRB = new LanguageCode("GRB","grb", "Grebo");
        public static readonly LanguageCode GRC = new LanguageCode("GRC","grc", "Greek, Ancient (to 1453)");
        /// <summary>
        /// Equal to ELL under == and GetHashCode, because both carry 'Greek, Modern (1453-)'.
        /// </summary>
        public static readonly LanguageCode GRE = new LanguageCode("GRE","gre", "Greek, Modern (1453-)");
        public static readonly LanguageCode GRN = new LanguageCode("GRN","grn", "Guarani");
        public static readonly LanguageCode GSW = new LanguageCode("GSW","gsw", "Swiss German; Alemannic; Alsatian");
        public static readonly LanguageCode GUJ = new LanguageCode("GUJ","guj", "Gujarati");
        /// <summary>
        /// The apostrophe in the name needs no escaping inside a C# double-quoted string and has no
        /// effect on the code check.
        /// </summary>
        public static readonly LanguageCode GWI = new LanguageCode("GWI","gwi", "Gwich'in");
        public static readonly LanguageCode HAI = new LanguageCode("HAI","hai", "Haida");
        public static readonly LanguageCode HAT = new LanguageCode("HAT","hat", "Haitian; Haitian Creole");
        public static readonly LanguageCode HAU = new LanguageCode("HAU","hau", "Hausa");
        public static readonly LanguageCode HAW = new LanguageCode("HAW","haw", "Hawaiian");
        public static readonly LanguageCode HEB = new LanguageCode("HEB","heb", "Hebrew");
        public static readonly LanguageCode HER = new LanguageCode("HER","her", "Herero");
        public static readonly LanguageCode HIL = new LanguageCode("HIL","hil", "Hiligaynon");
        public static readonly LanguageCode HIM = new LanguageCode("HIM","him", "Himachali languages; Western Pahari languages");
        public static readonly LanguageCode HIN = new LanguageCode("HIN","hin", "Hindi");
        public static readonly LanguageCode HIT = new LanguageCode("HIT","hit", "Hittite");
        public static readonly LanguageCode HMN = new LanguageCode("HMN","hmn", "Hmong; Mong");
        public static readonly LanguageCode HMO = new LanguageCode("HMO","hmo", "Hiri Motu");
        public static readonly LanguageCode HRV = new LanguageCode("HRV","hrv", "Croatian");
        public static readonly LanguageCode HSB = new LanguageCode("HSB","hsb", "Upper Sorbian");
        public static readonly LanguageCode HUN = new LanguageCode("HUN","hun", "Hungarian");
        public static readonly LanguageCode HUP = new LanguageCode("HUP","hup", "Hupa");
        /// <summary>
        /// Equal to ARM under ==, since both carry 'Armenian'.
        /// </summary>
        public static readonly LanguageCode HYE = new LanguageCode("HYE","hye", "Armenian");
        public static readonly LanguageCode IBA = new LanguageCode("IBA","iba", "Iban");
        public static readonly LanguageCode IBO = new LanguageCode("IBO","ibo", "Igbo");
        /// <summary>
        /// Shares 'Icelandic' with ISL, so ICE == ISL holds while their codes 'ice' and 'isl'
        /// differ.
        /// </summary>
        public static readonly LanguageCode ICE = new LanguageCode("ICE","ice", "Icelandic");
        public static readonly LanguageCode IDO = new LanguageCode("IDO","ido", "Ido");
        /// <summary>
        /// A code of three identical letters passes the pattern, which checks only the length and
        /// that each character is in a-z.
        /// </summary>
        public static readonly LanguageCode III = new LanguageCode("III","iii", "Sichuan Yi; Nuosu");
        public static readonly LanguageCode IJO = new LanguageCode("IJO","ijo", "Ijo languages");
        public static readonly LanguageCode IKU = new LanguageCode("IKU","iku", "Inuktitut");
        public static readonly LanguageCode ILE = new LanguageCode("ILE","ile", "Interlingue; Occidental");
        public static readonly LanguageCode ILO = new LanguageCode("ILO","ilo", "Iloko");
        public static readonly LanguageCode INA = new LanguageCode("INA","ina", "Interlingua (International Auxiliary Language Association)");
        public static readonly LanguageCode INC = new LanguageCode("INC","inc", "Indic languages");
        public static readonly LanguageCode IND = new LanguageCode("IND","ind", "Indonesian");
        public static readonly LanguageCode INE = new LanguageCode("INE","ine", "Indo-European languages");
        public static readonly LanguageCode INH = new LanguageCode("INH","inh", "Ingush");
        public static readonly LanguageCode IPK = new LanguageCode("IPK","ipk", "Inupiaq");
        public static readonly LanguageCode IRA = new LanguageCode("IRA","ira", "Iranian languages");
        public static readonly LanguageCode IRO = new LanguageCode("IRO","iro", "Iroquoian languages");
        public static readonly LanguageCode ISL = new LanguageCode("ISL","isl", "Icelandic");
        public static readonly LanguageCode ITA = new LanguageCode("ITA","ita", "Italian");
        public static readonly LanguageCode JAV = new LanguageCode("JAV","jav", "Javanese");
        public static readonly LanguageCode JBO = new LanguageCode("JBO","jbo", "Lojban");
        public static readonly LanguageCode JPN = new LanguageCode("JPN","jpn", "Japanese");
        public static readonly LanguageCode JPR = new LanguageCode("JPR","jpr", "Judeo-Persian");
        public static readonly LanguageCode JRB = new LanguageCode("JRB","jrb", "Judeo-Arabic");
        public static readonly LanguageCode KAA = new LanguageCode("KAA","kaa", "Kara-Kalpak");
        public static readonly LanguageCode KAB = new LanguageCode("KAB","kab", "Kabyle");
        public static readonly LanguageCode KAC = new LanguageCode("KAC","kac", "Kachin; Jingpho");
        public static readonly LanguageCode KAL = new LanguageCode("KAL","kal", "Kalaallisut; Greenlandic");
        public static readonly LanguageCode KAM = new LanguageCode("KAM","kam", "Kamba");
        public static readonly LanguageCode KAN = new LanguageCode("KAN","kan", "Kannada");
        public static readonly LanguageCode KAR = new LanguageCode("KAR","kar", "Karen languages");
        public static readonly LanguageCode KAS = new LanguageCode("KAS","kas", "Kashmiri");
        public static readonly LanguageCode KAT = new LanguageCode("KAT","kat", "Georgian");
        public static readonly LanguageCode KAU = new LanguageCode("KAU","kau", "Kanuri");
        public static readonly LanguageCode KAW = new LanguageCode("KAW","kaw", "Kawi");
        public static readonly LanguageCode KAZ = new LanguageCode("KAZ","kaz", "Kazakh");
        public static readonly LanguageCode KBD = new LanguageCode("KBD","kbd", "Kabardian");
        public static readonly LanguageCode KHA = new LanguageCode("KHA","kha", "Khasi");
        public static readonly LanguageCode KHI = new LanguageCode("KHI","khi", "Khoisan languages");
        public static readonly LanguageCode KHM = new LanguageCode("KHM","khm", "Central Khmer");
        public static readonly LanguageCode KHO = new LanguageCode("KHO","kho", "Khotanese; Sakan");
        public static readonly LanguageCode KIK = new LanguageCode("KIK","kik", "Kikuyu; Gikuyu");
        public static readonly LanguageCode KIN = new LanguageCode("KIN","kin", "Kinyarwanda");
        public static readonly LanguageCode KIR = new LanguageCode("KIR","kir", "Kirghiz; Kyrgyz");
        public static readonly LanguageCode KMB = new LanguageCode("KMB","kmb", "Kimbundu");
        public static readonly LanguageCode KOK = new LanguageCode("KOK","kok", "Konkani");
        public static readonly LanguageCode KOM = new LanguageCode("KOM","kom", "Komi");
        public static readonly LanguageCode KON = new LanguageCode("KON","kon", "Kongo");
        public static readonly LanguageCode KOR = new LanguageCode("KOR","kor", "Korean");
        public static readonly LanguageCode KOS = new LanguageCode("KOS","kos", "Kosraean");
        public static readonly LanguageCode KPE = new LanguageCode("KPE","kpe", "Kpelle");
        public static readonly LanguageCode KRC = new LanguageCode("KRC","krc", "Karachay-Balkar");
        public static readonly LanguageCode KRL = new LanguageCode("KRL","krl", "Karelian");
        public static readonly LanguageCode KRO = new LanguageCode("KRO","kro", "Kru languages");
        public static readonly LanguageCode KRU = new LanguageCode("KRU","kru", "Kurukh");
        public static readonly LanguageCode KUA = new LanguageCode("KUA","kua", "Kuanyama; Kwanyama");
        public static readonly LanguageCode KUM = new LanguageCode("KUM","kum", "Kumyk");
        public static readonly LanguageCode KUR = new LanguageCode("KUR","kur", "Kurdish");
        public static readonly LanguageCode KUT = new LanguageCode("KUT","kut", "Kutenai");
        public static readonly LanguageCode LAD = new LanguageCode("LAD","lad", "Ladino");
        public static readonly LanguageCode LAH = new LanguageCode("LAH","lah", "Lahnda");
        public static readonly LanguageCode LAM = new LanguageCode("LAM","lam", "Lamba");
        public static readonly LanguageCode LAO = new LanguageCode("LAO","lao", "Lao");
        public static readonly LanguageCode LAT = new LanguageCode("LAT","lat", "Latin");
        public static readonly LanguageCode LAV = new LanguageCode("LAV","lav", "Latvian");
        public static readonly LanguageCode LEZ = new LanguageCode("LEZ","lez", "Lezghian");
        public static readonly LanguageCode LIM = new LanguageCode("LIM","lim", "Limburgan; Limburger; Limburgish");
        public static readonly LanguageCode LIN = new LanguageCode("LIN","lin", "Lingala");
        public static readonly LanguageCode LIT = new LanguageCode("LIT","lit", "Lithuanian");
        public static readonly LanguageCode LOL = new LanguageCode("LOL","lol", "Mongo");
        public static readonly LanguageCode LOZ = new LanguageCode("LOZ","loz", "Lozi");
        public static readonly LanguageCode LTZ = new LanguageCode("LTZ","ltz", "Luxembourgish; Letzeburgesch");
        public static readonly LanguageCode LUA = new LanguageCode("LUA","lua", "Luba-Lulua");
        public static readonly LanguageCode LUB = new LanguageCode("LUB","lub", "Luba-Katanga");
        public static readonly LanguageCode LUG = new LanguageCode("LUG","lug", "Ganda");
        public static readonly LanguageCode LUI = new LanguageCode("LUI","lui", "Luiseno");
        public static readonly LanguageCode LUN = new LanguageCode("LUN","lun", "Lunda");
        public static readonly LanguageCode LUO = new LanguageCode("LUO","luo", "Luo (Kenya and Tanzania)");
        public static readonly LanguageCode LUS = new LanguageCode("LUS","lus", "Lushai");
        /// <summary>
        /// Shares 'Macedonian' with MKD, so MAC == MKD is true.
        /// </summary>
        public static readonly LanguageCode MAC = new LanguageCode("MAC","mac", "Macedonian");
        public static readonly LanguageCode MAD = new LanguageCode("MAD","mad", "Madurese");
        public static readonly LanguageCode MAG = new LanguageCode("MAG","mag", "Magahi");
        public static readonly LanguageCode MAH = new LanguageCode("MAH","mah", "Marshallese");
        public static readonly LanguageCode MAI = new LanguageCode("MAI","mai", "Maithili");
        public static readonly LanguageCode MAK = new LanguageCode("MAK","mak", "Makasar");
        public static readonly LanguageCode MAL = new LanguageCode("MAL","mal", "Malayalam");
        public static readonly LanguageCode MAN = new LanguageCode("MAN","man", "Mandingo");
        /// <summary>
        /// Shares 'Maori' with MRI, so the two compare equal and hash alike.
        /// </summary>
        public static readonly LanguageCode MAO = new LanguageCode("MAO","mao", "Maori");
        public static readonly LanguageCode MAP = new LanguageCode("MAP","map", "Austronesian languages");
        public static readonly LanguageCode MAR = new LanguageCode("MAR","mar", "Marathi");
        public static readonly LanguageCode MAS = new LanguageCode("MAS","mas", "Masai");
        /// <summary>
        /// Declared between MAS and MDF, and listed there in Values too. It shares 'Malay' with
        /// MAY, so MSA == MAY.
        /// </summary>
        public static readonly LanguageCode MSA = new LanguageCode("MSA","msa", "Malay");
        public static readonly LanguageCode MDF = new LanguageCode("MDF","mdf", "Moksha");
        public static readonly LanguageCode MDR = new LanguageCode("MDR","mdr", "Mandar");
        public static readonly LanguageCode MEN = new LanguageCode("MEN","men", "Mende");
        public static readonly LanguageCode MGA = new LanguageCode("MGA","mga", "Irish, Middle (900-1200)");
        public static readonly LanguageCode MIC = new LanguageCode("MIC","mic", "Mi'kmaq; Micmac");
        public static readonly LanguageCode MIN = new LanguageCode("MIN","min", "Minangkabau");
        public static readonly LanguageCode MIS = new LanguageCode("MIS","mis", "Uncoded languages");
        public static readonly LanguageCode MKD = new LanguageCode("MKD","mkd", "Macedonian");
        public static readonly LanguageCode MKH = new LanguageCode("MKH","mkh", "Mon-Khmer languages");
        public static readonly LanguageCode MLG = new LanguageCode("MLG","mlg", "Malagasy");
        public static readonly LanguageCode MLT = new LanguageCode("MLT","mlt", "Maltese");
        public static readonly LanguageCode MNC = new LanguageCode("MNC","mnc", "Manchu");
        public static readonly LanguageCode MNI = new LanguageCode("MNI","mni", "Manipuri");
        public static readonly LanguageCode MNO = new LanguageCode("MNO","mno", "Manobo languages");
        public static readonly LanguageCode MOH = new LanguageCode("MOH","moh", "Mohawk");
        public static readonly LanguageCode MON = new LanguageCode("MON","mon", "Mongolian");
        public static readonly LanguageCode MOS = new LanguageCode("MOS","mos", "Mossi");
        /// <summary>
        /// Equal to MAO under == through the shared name 'Maori'.
        /// </summary>
        public static readonly LanguageCode MRI = new LanguageCode("MRI","mri", "Maori");
        /// <summary>
        /// Equal to MSA under == through the shared name 'Malay'.
        /// </summary>
        public static readonly LanguageCode MAY = new LanguageCode("MAY","may", "Malay");
        public static readonly LanguageCode MUL = new LanguageCode("MUL","mul", "Multiple languages");
        public static readonly LanguageCode MUN = new LanguageCode("MUN","mun", "Munda languages");
        public static readonly LanguageCode MUS = new LanguageCode("MUS","mus", "Creek");
        public static readonly LanguageCode MWL = new LanguageCode("MWL","mwl", "Mirandese");
        public static readonly LanguageCode MWR = new LanguageCode("MWR","mwr", "Marwari");
        public static readonly LanguageCode MYA = new LanguageCode("MYA","mya", "Burmese");
        public static readonly LanguageCode MYN = new LanguageCode("MYN","myn", "Mayan languages");
        public static readonly LanguageCode MYV = new LanguageCode("MYV","myv", "Erzya");
        public static readonly LanguageCode NAH = new LanguageCode("NAH","nah", "Nahuatl languages");
        public static readonly LanguageCode NAI = new LanguageCode("NAI","nai", "North American Indian languages");
        public static readonly LanguageCode NAP = new LanguageCode("NAP","nap", "Neapolitan");
        public static readonly LanguageCode NAU = new LanguageCode("NAU","nau", "Nauru");
        public static readonly LanguageCode NAV = new LanguageCode("NAV","nav", "Navajo; Navaho");
        public static readonly LanguageCode NBL = new LanguageCode("NBL","nbl", "Ndebele, South; South Ndebele");
        public static readonly LanguageCode NDE = new LanguageCode("NDE","nde", "Ndebele, North; North Ndebele");
        public static readonly LanguageCode NDO = new LanguageCode("NDO","ndo", "Ndonga");
        /// <summary>
        /// The name includes 'German, Low', but the whole string differs from 'German', so NDS
        /// equals neither DEU nor GER.
        /// </summary>
        public static readonly LanguageCode NDS = new LanguageCode("NDS","nds", "Low German; Low Saxon; German, Low; Saxon, Low");
        public static readonly LanguageCode NEP = new LanguageCode("NEP","nep", "Nepali");
        /// <summary>
        /// The code 'new' matches a C# keyword only as string content, which does not matter here.
        /// The field name NEW is a legal identifier because C# identifiers are case-sensitive.
        /// </summary>
        public static readonly LanguageCode NEW = new LanguageCode("NEW","new", "Nepal Bhasa; Newari");
        public static readonly LanguageCode NIA = new LanguageCode("NIA","nia", "Nias");
        public static readonly LanguageCode NIC = new LanguageCode("NIC","nic", "Niger-Kordofanian languages");
        public static readonly LanguageCode NIU = new LanguageCode("NIU","niu", "Niuean");
        public static readonly LanguageCode NLD = new LanguageCode("NLD","nld", "Dutch; Flemish");
        public static readonly LanguageCode NNO = new LanguageCode("NNO","nno", "Norwegian Nynorsk; Nynorsk, Norwegian");
        /// <summary>
        /// Non-ASCII letters such as 'å' are fine in the English name, since only Code is
        /// pattern-checked; a code containing such a letter would throw in the constructor.
        /// </summary>
        public static readonly LanguageCode NOB = new LanguageCode("NOB","nob", "Bokmål, Norwegian; Norwegian Bokmål");
        public static readonly LanguageCode NOG = new LanguageCode("NOG","nog", "Nogai");
        public static readonly LanguageCode NON = new LanguageCode("NON","non", "Norse, Old");
        /// <summary>
        /// 'Norwegian' differs from the NNO and NOB names, so NOR equals neither of them.
        /// </summary>
        public static readonly LanguageCode NOR = new LanguageCode("NOR","nor", "Norwegian");
        public static readonly LanguageCode NQO = new LanguageCode("NQO","nqo", "N'Ko");
        public static readonly LanguageCode NSO = new LanguageCode("NSO","nso", "Pedi; Sepedi; Northern Sotho");
        public static readonly LanguageCode NUB = new LanguageCode("NUB","nub", "Nubian languages");
        public static readonly LanguageCode NWC = new LanguageCode("NWC","nwc", "Classical Newari; Old Newari; Classical Nepal Bhasa");
        public static readonly LanguageCode NYA = new LanguageCode("NYA","nya", "Chichewa; Chewa; Nyanja");
        public static readonly LanguageCode NYM = new LanguageCode("NYM","nym", "Nyamwezi");
        public static readonly LanguageCode NYN = new LanguageCode("NYN","nyn", "Nyankole");
        public static readonly LanguageCode NYO = new LanguageCode("NYO","nyo", "Nyoro");
        public static readonly LanguageCode NZI = new LanguageCode("NZI","nzi", "Nzima");
        public static readonly LanguageCode OCI = new LanguageCode("OCI","oci", "Occitan (post 1500)");
        public static readonly LanguageCode OJI = new LanguageCode("OJI","oji", "Ojibwa");
        public static readonly LanguageCode ORI = new LanguageCode("ORI","ori", "Oriya");
        public static readonly LanguageCode ORM = new LanguageCode("ORM","orm", "Oromo");
        public static readonly LanguageCode OSA = new LanguageCode("OSA","osa", "Osage");
        public static readonly LanguageCode OSS = new LanguageCode("OSS","oss", "Ossetian; Ossetic");
        public static readonly LanguageCode OTA = new LanguageCode("OTA","ota", "Turkish, Ottoman (1500-1928)");
        public static readonly LanguageCode OTO = new LanguageCode("OTO","oto", "Otomian languages");
        public static readonly LanguageCode PAA = new LanguageCode("PAA","paa", "Papuan languages");
        public static readonly LanguageCode PAG = new LanguageCode("PAG","pag", "Pangasinan");
        public static readonly LanguageCode PAL = new LanguageCode("PAL","pal", "Pahlavi");
        public static readonly LanguageCode PAM = new LanguageCode("PAM","pam", "Pampanga; Kapampangan");
        public static readonly LanguageCode PAN = new LanguageCode("PAN","pan", "Panjabi; Punjabi");
        public static readonly LanguageCode PAP = new LanguageCode("PAP","pap", "Papiamento");
        public static readonly LanguageCode PAU = new LanguageCode("PAU","pau", "Palauan");
        public static readonly LanguageCode PEO = new LanguageCode("PEO","peo", "Persian, Old (ca.600-400 B.C.)");
        /// <summary>
        /// Equal to PER through the shared name 'Persian'. In Values it appears after FAO, even
        /// though it is declared among the P codes.
        /// </summary>
        public static readonly LanguageCode FAS = new LanguageCode("FAS","fas", "Persian");
        public static readonly LanguageCode PHI = new LanguageCode("PHI","phi", "Philippine languages");
        public static readonly LanguageCode PHN = new LanguageCode("PHN","phn", "Phoenician");
        public static readonly LanguageCode PLI = new LanguageCode("PLI","pli", "Pali");
        public static readonly LanguageCode POL = new LanguageCode("POL","pol", "Polish");
        public static readonly LanguageCode PON = new LanguageCode("PON","pon", "Pohnpeian");
        public static readonly LanguageCode POR = new LanguageCode("POR","por", "Portuguese");
        public static readonly LanguageCode PRA = new LanguageCode("PRA","pra", "Prakrit languages");
        /// <summary>
        /// Here the two name parts are joined by ';' with no space after it. The string is kept
        /// exactly as written, so this spacing is part of what Equals and GetHashCode compare.
        /// </summary>
        public static readonly LanguageCode PRO = new LanguageCode("PRO","pro", "Provençal, Old (to 1500);Occitan, Old (to 1500)");
        public static readonly LanguageCode PUS = new LanguageCode("PUS","pus", "Pushto; Pashto");
        public static readonly LanguageCode QUE = new LanguageCode("QUE","que", "Quechua");
        public static readonly LanguageCode RAJ = new LanguageCode("RAJ","raj", "Rajasthani");
        public static readonly LanguageCode RAP = new LanguageCode("RAP","rap", "Rapanui");
        public static readonly LanguageCode RAR = new LanguageCode("RAR","rar", "Rarotongan; Cook Islands Maori");
        public static readonly LanguageCode ROA = new LanguageCode("ROA","roa", "Romance languages");
        public static readonly LanguageCode ROH = new LanguageCode("ROH","roh", "Romansh");
        public static readonly LanguageCode ROM = new LanguageCode("ROM","rom", "Romany");
        /// <summary>
        /// RUM and RON carry the identical name 'Romanian; Moldavian; Moldovan', so RUM == RON.
        /// </summary>
        public static readonly LanguageCode RUM = new LanguageCode("RUM","rum", "Romanian; Moldavian; Moldovan");
        public static readonly LanguageCode RON = new LanguageCode("RON","ron", "Romanian; Moldavian; Moldovan");
        public static readonly LanguageCode RUN = new LanguageCode("RUN","run", "Rundi");
        public static readonly LanguageCode RUP = new LanguageCode("RUP","rup", "Aromanian; Arumanian; Macedo-Romanian");
        public static readonly LanguageCode RUS = new LanguageCode("RUS","rus", "Russian");
        public static readonly LanguageCode SAD = new LanguageCode("SAD","sad", "Sandawe");
        public static readonly LanguageCode SAG = new LanguageCode("SAG","sag", "Sango");
        public static readonly LanguageCode SAH = new LanguageCode("SAH","sah", "Yakut");
        public static readonly LanguageCode SAI = new LanguageCode("SAI","sai", "South American Indian languages");
        public static readonly LanguageCode SAL = new LanguageCode("SAL","sal", "Salishan languages");
        public static readonly LanguageCode SAM = new LanguageCode("SAM","sam", "Samaritan Aramaic");
        public static readonly LanguageCode SAN = new LanguageCode("SAN","san", "Sanskrit");
        public static readonly LanguageCode SAS = new LanguageCode("SAS","sas", "Sasak");
        public static readonly LanguageCode SAT = new LanguageCode("SAT","sat", "Santali");
        public static readonly LanguageCode SCN = new LanguageCode("SCN","scn", "Sicilian");
        public static readonly LanguageCode SCO = new LanguageCode("SCO","sco", "Scots");
        public static readonly LanguageCode SEL = new LanguageCode("SEL","sel", "Selkup");
        public static readonly LanguageCode SEM = new LanguageCode("SEM","sem", "Semitic languages");
        public static readonly LanguageCode SGA = new LanguageCode("SGA","sga", "Irish, Old (to 900)");
        public static readonly LanguageCode SGN = new LanguageCode("SGN","sgn", "Sign Languages");
        public static readonly LanguageCode SHN = new LanguageCode("SHN","shn", "Shan");
        public static readonly LanguageCode SID = new LanguageCode("SID","sid", "Sidamo");
        public static readonly LanguageCode SIN = new LanguageCode("SIN","sin", "Sinhala; Sinhalese");
        public static readonly LanguageCode SIO = new LanguageCode("SIO","sio", "Siouan languages");
        public static readonly LanguageCode SIT = new LanguageCode("SIT","sit", "Sino-Tibetan languages");
        public static readonly LanguageCode SLA = new LanguageCode("SLA","sla", "Slavic languages");
        /// <summary>
        /// Shares 'Slovak' with SLK, so SLO == SLK is true.
        /// </summary>
        public static readonly LanguageCode SLO = new LanguageCode("SLO","slo", "Slovak");
        public static readonly LanguageCode SLK = new LanguageCode("SLK","slk", "Slovak");
        public static readonly LanguageCode SLV = new LanguageCode("SLV","slv", "Slovenian");
        public static readonly LanguageCode SMA = new LanguageCode("SMA","sma", "Southern Sami");
        public static readonly LanguageCode SME = new LanguageCode("SME","sme", "Northern Sami");
        public static readonly LanguageCode SMI = new LanguageCode("SMI","smi", "Sami languages");
        public static readonly LanguageCode SMJ = new LanguageCode("SMJ","smj", "Lule Sami");
        public static readonly LanguageCode SMN = new LanguageCode("SMN","smn", "Inari Sami");
        public static readonly LanguageCode SMO = new LanguageCode("SMO","smo", "Samoan");
        public static readonly LanguageCode SMS = new LanguageCode("SMS","sms", "Skolt Sami");
        public static readonly LanguageCode SNA = new LanguageCode("SNA","sna", "Shona");
        public static readonly LanguageCode SND = new LanguageCode("SND","snd", "Sindhi");
        public static readonly LanguageCode SNK = new LanguageCode("SNK","snk", "Soninke");
        public static readonly LanguageCode SOG = new LanguageCode("SOG","sog", "Sogdian");
        public static readonly LanguageCode SOM = new LanguageCode("SOM","som", "Somali");
        public static readonly LanguageCode SON = new LanguageCode("SON","son", "Songhai languages");
        /// <summary>
        /// The comma-inverted form 'Sotho, Southern' is compared as written; under ordinal
        /// comparison it matches only that exact text.
        /// </summary>
        public static readonly LanguageCode SOT = new LanguageCode("SOT","sot", "Sotho, Southern");
        public static readonly LanguageCode SPA = new LanguageCode("SPA","spa", "Spanish; Castilian");
        public static readonly LanguageCode SQI = new LanguageCode("SQI","sqi", "Albanian");
        public static readonly LanguageCode SRD = new LanguageCode("SRD","srd", "Sardinian");
        public static readonly LanguageCode SRN = new LanguageCode("SRN","srn", "Sranan Tongo");
        public static readonly LanguageCode SRP = new LanguageCode("SRP","srp", "Serbian");
        public static readonly LanguageCode SRR = new LanguageCode("SRR","srr", "Serer");
        public static readonly LanguageCode SSA = new LanguageCode("SSA","ssa", "Nilo-Saharan languages");
        public static readonly LanguageCode SSW = new LanguageCode("SSW","ssw", "Swati");
        public static readonly LanguageCode SUK = new LanguageCode("SUK","suk", "Sukuma");
        public static readonly LanguageCode SUN = new LanguageCode("SUN","sun", "Sundanese");
        public static readonly LanguageCode SUS = new LanguageCode("SUS","sus", "Susu");
        public static readonly LanguageCode SUX = new LanguageCode("SUX","sux", "Sumerian");
        public static readonly LanguageCode SWA = new LanguageCode("SWA","swa", "Swahili");
        public static readonly LanguageCode SWE = new LanguageCode("SWE","swe", "Swedish");
        public static readonly LanguageCode SYC = new LanguageCode("SYC","syc", "Classical Syriac");
        public static readonly LanguageCode SYR = new LanguageCode("SYR","syr", "Syriac");
        public static readonly LanguageCode TAH = new LanguageCode("TAH","tah", "Tahitian");
        public static readonly LanguageCode TAI = new LanguageCode("TAI","tai", "Tai languages");
        public static readonly LanguageCode TAM = new LanguageCode("TAM","tam", "Tamil");
        public static readonly LanguageCode TAT = new LanguageCode("TAT","tat", "Tatar");
        public static readonly LanguageCode TEL = new LanguageCode("TEL","tel", "Telugu");
        public static readonly LanguageCode TEM = new LanguageCode("TEM","tem", "Timne");
        public static readonly LanguageCode TER = new LanguageCode("TER","ter", "Tereno");
        public static readonly LanguageCode TET = new LanguageCode("TET","tet", "Tetum");
        public static readonly LanguageCode TGK = new LanguageCode("TGK","tgk", "Tajik");
        public static readonly LanguageCode TGL = new LanguageCode("TGL","tgl", "Tagalog");
        public static readonly LanguageCode THA = new LanguageCode("THA","tha", "Thai");
        /// <summary>
        /// Equal to BOD through the shared name 'Tibetan'.
        /// </summary>
        public static readonly LanguageCode TIB = new LanguageCode("TIB","tib", "Tibetan");
        public static readonly LanguageCode TIG = new LanguageCode("TIG","tig", "Tigre");
        public static readonly LanguageCode TIR = new LanguageCode("TIR","tir", "Tigrinya");
        public static readonly LanguageCode TIV = new LanguageCode("TIV","tiv", "Tiv");
        public static readonly LanguageCode TKL = new LanguageCode("TKL","tkl", "Tokelau");
        public static readonly LanguageCode TLH = new LanguageCode("TLH","tlh", "Klingon; tlhIngan-Hol");
        public static readonly LanguageCode TLI = new LanguageCode("TLI","tli", "Tlingit");
        public static readonly LanguageCode TMH = new LanguageCode("TMH","tmh", "Tamashek");
        public static readonly LanguageCode TOG = new LanguageCode("TOG","tog", "Tonga (Nyasa)");
        public static readonly LanguageCode TON = new LanguageCode("TON","ton", "Tonga (Tonga Islands)");
        public static readonly LanguageCode TPI = new LanguageCode("TPI","tpi", "Tok Pisin");
        public static readonly LanguageCode TSI = new LanguageCode("TSI","tsi", "Tsimshian");
        public static readonly LanguageCode TSN = new LanguageCode("TSN","tsn", "Tswana");
        public static readonly LanguageCode TSO = new LanguageCode("TSO","tso", "Tsonga");
        public static readonly LanguageCode TUK = new LanguageCode("TUK","tuk", "Turkmen");
        public static readonly LanguageCode TUM = new LanguageCode("TUM","tum", "Tumbuka");
        public static readonly LanguageCode TUP = new LanguageCode("TUP","tup", "Tupi languages");
        public static readonly LanguageCode TUR = new LanguageCode("TUR","tur", "Turkish");
        public static readonly LanguageCode TUT = new LanguageCode("TUT","tut", "Altaic languages");
        public static readonly LanguageCode TVL = new LanguageCode("TVL","tvl", "Tuvalu");
        public static readonly LanguageCode TWI = new LanguageCode("TWI","twi", "Twi");
        public static readonly LanguageCode TYV = new LanguageCode("TYV","tyv", "Tuvinian");
        public static readonly LanguageCode UDM = new LanguageCode("UDM","udm", "Udmurt");
        public static readonly LanguageCode UGA = new LanguageCode("UGA","uga", "Ugaritic");
        public static readonly LanguageCode UIG = new LanguageCode("UIG","uig", "Uighur; Uyghur");
        public static readonly LanguageCode UKR = new LanguageCode("UKR","ukr", "Ukrainian");
        public static readonly LanguageCode UMB = new LanguageCode("UMB","umb", "Umbundu");
        /// <summary>
        /// Entries such as this one, and MIS, MUL and ZXX, are built and compared like any other
        /// entry. Their English names are ordinary strings with no special handling anywhere in
        /// this class.
        /// </summary>
        public static readonly LanguageCode UND = new LanguageCode("UND","und", "Undetermined");
        public static readonly LanguageCode URD = new LanguageCode("URD","urd", "Urdu");
        public static readonly LanguageCode UZB = new LanguageCode("UZB","uzb", "Uzbek");
        public static readonly LanguageCode VAI = new LanguageCode("VAI","vai", "Vai");
        public static readonly LanguageCode VEN = new LanguageCode("VEN","ven", "Venda");
        public static readonly LanguageCode VIE = new LanguageCode("VIE","vie", "Vietnamese");
        /// <summary>
        /// The 'ü' in the name is allowed, since the English name is only checked for null.
        /// </summary>
        public static readonly LanguageCode VOL = new LanguageCode("VOL","vol", "Volapük");
        public static readonly LanguageCode VOT = new LanguageCode("VOT","vot", "Votic");
        public static readonly LanguageCode WAK = new LanguageCode("WAK","wak", "Wakashan languages");
        public static readonly LanguageCode WAL = new LanguageCode("WAL","wal", "Wolaitta; Wolaytta");
        public static readonly LanguageCode WAR = new LanguageCode("WAR","war", "Waray");
        public static readonly LanguageCode WAS = new LanguageCode("WAS","was", "Washo");
        /// <summary>
        /// Equal to CYM through the shared name 'Welsh'.
        /// </summary>
        public static readonly LanguageCode WEL = new LanguageCode("WEL","wel", "Welsh");
        public static readonly LanguageCode WEN = new LanguageCode("WEN","wen", "Sorbian languages");
        public static readonly LanguageCode WLN = new LanguageCode("WLN","wln", "Walloon");
        public static readonly LanguageCode WOL = new LanguageCode("WOL","wol", "Wolof");
        public static readonly LanguageCode XAL = new LanguageCode("XAL","xal", "Kalmyk; Oirat");
        public static readonly LanguageCode XHO = new LanguageCode("XHO","xho", "Xhosa");
        public static readonly LanguageCode YAO = new LanguageCode("YAO","yao", "Yao");
        public static readonly LanguageCode YAP = new LanguageCode("YAP","yap", "Yapese");
        public static readonly LanguageCode YID = new LanguageCode("YID","yid", "Yiddish");
        public static readonly LanguageCode YOR = new LanguageCode("YOR","yor", "Yoruba");
        public static readonly LanguageCode YPK = new LanguageCode("YPK","ypk", "Yupik languages");
        public static readonly LanguageCode ZAP = new LanguageCode("ZAP","zap", "Zapotec");
        public static readonly LanguageCode ZBL = new LanguageCode("ZBL","zbl", "Blissymbols; Blissymbolics; Bliss");
        public static readonly LanguageCode ZEN = new LanguageCode("ZEN","zen", "Zenaga");
        public static readonly LanguageCode ZGH = new LanguageCode("ZGH","zgh", "Standard Moroccan Tamazight");
        public static readonly LanguageCode ZHA = new LanguageCode("ZHA","zha", "Zhuang; Chuang");
        /// <summary>
        /// Equal to CHI through the shared name 'Chinese'.
        /// </summary>
        public static readonly LanguageCode ZHO = new LanguageCode("ZHO","zho", "Chinese");
        public static readonly LanguageCode ZND = new LanguageCode("ZND","znd", "Zande languages");
        public static readonly LanguageCode ZUL = new LanguageCode("ZUL","zul", "Zulu");
        public static readonly LanguageCode ZUN = new LanguageCode("ZUN","zun", "Zuni");
        public static readonly LanguageCode ZXX = new LanguageCode("ZXX","zxx", "No linguistic content; Not applicable");
        /// <summary>
        /// This is the last instance field, and it must stay above Values. Static initializers run
        /// in textual order, so any field declared after Values would still be null when the list
        /// is built, and that null would end up inside Values.
        /// </summary>
        public static readonly LanguageCode ZZA = new LanguageCode("ZZA","zza", "Zaza; Dimili; Dimli; Kirdki; Kirmanjki; Zazaki");

        /// <summary>
        /// Built after all the fields above it, in the order written here, which differs from
        /// declaration order for GER, DEU, PER and FAS. AsReadOnly wraps the list in a
        /// ReadOnlyCollection, and the field is readonly and typed IEnumerable, so callers can
        /// enumerate but not add or remove. A new field appears here only if it is also added to
        /// this list. Pairs that compare equal are both present, so Values.Distinct() keeps the
        /// first of each: FRE stays, FRA is dropped.
        /// </summary>
        public static readonly IEnumerable<LanguageCode> Values = new List<LanguageCode>() {
            AAR, ABK, ACE, ACH, ADA, ADY, AFA, AFH, AFR, AIN, AKA, AKK, ALB, ALE, ALG, ALT, AMH, ANG, ANP, APA, ARA, ARC, ARG, ARM, ARN, ARP, ART, ARW, ASM, AST, ATH, AUS, AVA, AVE, AWA, AYM, AZE, BAD, BAI, BAK, BAL, BAM, BAN, BAQ, BAS, BAT, BEJ, BEL, BEM, BEN, BER, BHO, BIH, BIK, BIN, BIS, BLA, BNT, BOD, BOS, BRA, BRE, BTK, BUA, BUG, BUL, BUR, BYN, CAD, CAI, CAR, CAT, CAU, CEB, CEL, CZE, CHA, CHB, CHE, CHG, CHI, CHK, CHM, CHN, CHO, CHP, CHR, CHU, CHV, CHY, CMC, CNR, COP, COR, COS, CPE, CPF, CPP, CRE, CRH, CRP, CSB, CUS, CYM, CES, DAK, DAN, DAR, DAY, DEL, DEN, DEU, DGR, DIN, DIV, DOI, DRA, DSB, DUA, DUM, DUT, DYU, DZO, EFI, EGY, EKA, ELL, ELX, ENG, ENM, EPO, EST, EUS, EWE, EWO, FAN, FAO, FAS, FAT, FIJ, FIL, FIN, FIU, FON, FRE, FRA, FRM, FRO, FRR, FRS, FRY, FUL, FUR, GAA, GAY, GBA, GEM, GEO, GER, GEZ, GIL, GLA, GLE, GLG, GLV, GMH, GOH, GON, GOR, GOT, GRB, GRC, GRE, GRN, GSW, GUJ, GWI, HAI, HAT, HAU, HAW, HEB, HER, HIL, HIM, HIN, HIT, HMN, HMO, HRV, HSB, HUN, HUP, HYE, IBA, IBO, ICE, IDO, III, IJO, IKU, ILE, ILO, INA, INC, IND, INE, INH, IPK, IRA, IRO, ISL, ITA, JAV, JBO, JPN, JPR, JRB, KAA, KAB, KAC, KAL,
            KAM, KAN, KAR, KAS, KAT, KAU, KAW, KAZ, KBD, KHA, KHI, KHM, KHO, KIK, KIN, KIR, KMB, KOK, KOM, KON, KOR, KOS, KPE, KRC, KRL, KRO, KRU, KUA, KUM, KUR, KUT, LAD, LAH, LAM, LAO, LAT, LAV, LEZ, LIM, LIN, LIT, LOL, LOZ, LTZ, LUA, LUB, LUG, LUI, LUN, LUO, LUS, MAC, MAD, MAG, MAH, MAI, MAK, MAL, MAN, MAO, MAP, MAR, MAS, MSA, MDF, MDR, MEN, MGA, MIC, MIN, MIS, MKD, MKH, MLG, MLT, MNC, MNI, MNO, MOH, MON, MOS, MRI, MAY, MUL, MUN, MUS, MWL, MWR, MYA, MYN, MYV, NAH, NAI, NAP, NAU, NAV, NBL, NDE, NDO, NDS, NEP, NEW, NIA, NIC, NIU, NLD, NNO, NOB, NOG, NON, NOR, NQO, NSO, NUB, NWC, NYA, NYM, NYN, NYO, NZI, OCI, OJI, ORI, ORM, OSA, OSS, OTA, OTO, PAA, PAG, PAL, PAM, PAN, PAP, PAU, PEO, PER, PHI, PHN, PLI, POL, PON, POR, PRA, PRO, PUS, QUE, RAJ, RAP, RAR, ROA, ROH, ROM, RUM, RON, RUN, RUP, RUS, SAD, SAG, SAH, SAI, SAL, SAM, SAN, SAS, SAT, SCN, SCO, SEL, SEM, SGA, SGN, SHN, SID, SIN, SIO, SIT, SLA, SLO, SLK, SLV, SMA, SME, SMI, SMJ, SMN, SMO, SMS, SNA, SND, SNK, SOG, SOM, SON, SOT, SPA, SQI, SRD, SRN, SRP, SRR, SSA, SSW, SUK, SUN, SUS, SUX, SWA, SWE, SYC, SYR, TAH, TAI, TAM, TAT, TEL, TEM, TER, TET, TGK, TGL, THA, TIB, TIG, TIR, TIV, TKL, TLH, TLI, TMH, TOG, TON, TPI, TSI, TSN, TSO, TUK, TUM, TUP, TUR, TUT, TVL, TWI, TYV, UDM, UGA, UIG, UKR, UMB, UND, URD, UZB, VAI, VEN, VIE, VOL, VOT, WAK, WAL, WAR, WAS, WEL, WEN, WLN, WOL, XAL, XHO, YAO, YAP, YID, YOR, YPK, ZAP, ZBL, ZEN, ZGH, ZHA, ZHO, ZND, ZUL, ZUN, ZXX, ZZA
        }.AsReadOnly();
    }
}
