/*
 * Maps one glyph token between two encodings by exact whole-string lookup. Ekattor_2_Classic takes
 * a token written with \x escapes and returns a string of literal characters, and
 * Classic_2_Ekattor maps those literal strings back. Neither method keeps state: each copies its
 * argument into a local, overwrites it in the single matching case and returns it, so an unmatched
 * token, an empty string or null comes back unchanged. Callers must split text into tokens first
 * and pass each one exactly, with any leading or trailing spaces a key carries, because nothing
 * here scans, trims or matches prefixes. The two tables mirror each other for most entries, but
 * where several Ekattor keys share one output, the reverse lookup returns only one of them.
 */
using System;

namespace ClassicToEkattorConverter
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls in any order, and each result
    /// depends only on the argument passed.
    /// </summary>
    class CharCombination
    {
        /// <summary>
        /// Returns the Classic string for one Ekattor token. The result is often longer than the
        /// input, because a single escaped character can become two to four literal characters. For
        /// example, "\x0104" becomes the two-character "kÖ". Input that is not a key, such as a
        /// whole word or a token with extra spaces, is returned as is, so the return value alone
        /// does not tell a caller whether a mapping was found.
        /// </summary>
        public string Ekattor_2_Classic(string str)
        {
            // The switch below has no default branch, so this seed is the only value returned for
            // a string that matches no case, including "".
            String str_ = str;

            // A switch on a string compares the whole value with ordinal, case-sensitive equality,
            // so a key matches only when it is the entire argument, not when it appears inside a
            // longer string. A null argument matches none of these constant labels and is returned
            // as null. C# rejects two identical case labels, so each key appears once, and adding
            // a key that already exists will not build.
            switch (str)
	{
		// The output need not be one character. The reverse method has the matching "kÖ" case, so
		// this pair round-trips: "\x0104" gives "kÖ" and "kÖ" gives "\x0104" again.
		case "\x0104":
             str_ = "kÖ";
		    break;
        case "\x0105":
		    str_ = "Nœy";
		    break;
             case "\x0106":
             str_ = "Nª";
		    break;
        case "\x0107":
		    str_ = "Nªæ";
		    break;
             case "\x0108":
             str_ = "Nœ";
		    break;
        case "\x0109":
		    str_ = "nŸ";
		    break;
             // Both this key and "\x012e" further down give "-". Classic_2_Ekattor has only one
             // "-" case, which returns "\x010a", so a token that started as "\x012e" comes back as
             // "\x010a" after a round trip.
             case "\x010a":
             str_ = "-";
		    break;
        // Not every code in a stretch is a key. "\x010b" and "\x010d" have no case and are
        // returned unchanged, as is any other unlisted escape.
        case "\x010c":
		    str_ = "!";
		    break;
             case "\x010e":
             str_ = "#";
		    break;
        case "\x010f":
		    str_ = "$";
		    break;
             case "\x0112":
             str_ = "(";
		    break;
        case "\x0113":
		    str_ = ")";
		    break;
             case "\x0114":
             str_ = "{";
		    break;
        case "\x0115":
		    str_ = "}";
		    break;
             case "\x0116":
             str_ = "[";
		    break;
             case "\x0117":
             str_ = "*";
		    break;
        case "\x0118":
		    str_ = "+";
		    break;
             case "\x0119":
             str_ = ",";
		    break;
        case "\x011a":
		    str_ = "Ñ";
		    break;
             case "\x011b":
             str_ = ".";
		    break;
        // From here to "\x0125" the keys are consecutive and map in order to the single characters
        // "0" through "9". For example, "\x0121" is five past "\x011c", so it gives "5". The
        // reverse method keeps the same offsets.
        case "\x011c":
		    str_ = "0";
		    break;
             case "\x011d":
             str_ = "1";
		    break;
        case "\x011e":
		    str_ = "2";
		    break;
             case "\x011f":
             str_ = "3";
		    break;
        case "\x0120":
		    str_ = "4";
		    break;
             case "\x0121":
             str_ = "5";
		    break;
        case "\x0122":
		    str_ = "6";
		    break;
             case "\x0123":
             str_ = "7";
		    break;
        case "\x0124":
		    str_ = "8";
		    break;
             case "\x0125":
             str_ = "9";
		    break;
        case "\x0126":
		    str_ = ":";
		    break;
             // "\x0127" to "\x0129", "\x012b" and "\x012d" are not keys, so those tokens pass
             // through unchanged.
             case "\x012a":
             str_ = "?";
		    break;
        case "\x012c":
		    str_ = "|";
		    break;
             // This is the second key that yields "-" (see "\x010a" above). No reverse case
             // produces "\x012e".
             case "\x012e":
             str_ = "-";
		    break;
        case "\x012f":
		    str_ = "Ò";
		    break;
             case "\x0130":
             str_ = "Ó";
		    break;
        case "\x0131":
		str_ = "Ô";
		    break;
             case "\x0132":
             str_ = "Õ";
		    break;
        case "\x0133":
		    str_ = "@";
		    break;
             // "\x0134" through "\x014d" form an unbroken run that maps to "A" through "Z" in
             // order: "\x0134" plus 25 is "\x014d", the key for "Z". The reverse method uses the
             // same run, so each capital letter round-trips.
             case "\x0134":
             str_ = "A";
		    break;
            
        case "\x0135":
		    str_ = "B";
		    break;
             case "\x0136":
             str_ = "C";
		    break;
        case "\x0137":
		    str_ = "D";
		    break;
             case "\x0138":
             str_ = "E";
		    break;
        case "\x0139":
		    str_ = "F";
		    break;
             case "\x013a":
             str_ = "G";
		    break;
        case "\x013b":
		    str_ = "H";
		    break;
             case "\x013c":
             str_ = "I";
		    break;
        case "\x013d":
		    str_ = "J";
		    break;
             case "\x013e":
             str_ = "K";
		    break;
            
        case "\x013f":
		    str_ = "L";
		    break;
             case "\x0140":
             str_ = "M";
		    break;
        case "\x0141":
		    str_ = "N";
		    break;
             case "\x0142":
             str_ = "O";
		    break;
        case "\x0143":
		    str_ = "P";
		    break;
             case "\x0144":
             str_ = "Q";
		    break;
        case "\x0145":
		    str_ = "R";
		    break;
             case "\x0146":
             str_ = "S";
		    break;
        case "\x0147":
		    str_ = "T";
		    break;
             case "\x0148":
             str_ = "U";
		    break;
            
        case "\x0149":
		    str_ = "V";
		    break;
             case "\x014a":
             str_ = "W";
		    break;
        case "\x014b":
		    str_ = "X";
		    break;
             case "\x014c":
             str_ = "Y";
		    break;
        case "\x014d":
		    str_ = "Z";
		    break;
             // "\x014e" and "\x014f" continue the run past the capitals with "_" and "`", and
             // lowercase letters start at "\x0150".
             case "\x014e":
             str_ = "_";
		    break;
        case "\x014f":
		    str_ = "`";
		    break;
             // The lowercase run has gaps. "\x0150" and "\x0151" give "a" and "b", "\x0152" and
             // "\x0153" are not keys, and "\x0154" gives "c". "e" does not come from this run at
             // all; it comes from "\x039d" further down.
             case "\x0150":
             str_ = "a";
		    break;
        case "\x0151":
		    str_ = "b";
		    break;
             case "\x0154":
             str_ = "c";
		    break;
            
        case "\x0155":
		    str_ = "d";
		    break;
             // Because "e" lives elsewhere, "\x0156" gives "f", the letter after the skipped one.
             // Then "\x0157" to "\x015f" give "g" to "o".
             case "\x0156":
             str_ = "f";
		    break;
        case "\x0157":
		    str_ = "g";
		    break;
             case "\x0158":
             str_ = "h";
		    break;
        case "\x0159":
		    str_ = "i";
		    break;
             case "\x015a":
             str_ = "j";
		    break;
        case "\x015b":
		    str_ = "k";
		    break;
             case "\x015c":
             str_ = "l";
		    break;
        case "\x015d":
		    str_ = "m";
		    break;
             case "\x015e":
             str_ = "n";
		    break;
            
        case "\x015f":
		    str_ = "o";
		    break;
             // "\x0160" and "\x0161" are skipped by the run, and "\x0161" is a separate key near
             // the end that gives "š". "\x0162" to "\x016a" give "p" to "x".
             case "\x0162":
             str_ = "p";
		    break;
        case "\x0163":
		    str_ = "q";
		    break;
             case "\x0164":
             str_ = "r";
		    break;
        case "\x0165":
		    str_ = "s";
		    break;
             case "\x0166":
             str_ = "t";
		    break;
        case "\x0167":
		    str_ = "u";
		    break;
             case "\x0168":
             str_ = "v";
		    break;
        case "\x0169":
		    str_ = "w";
		    break;
             case "\x016a":
             str_ = "x";
		    break;
            
        // Several keys from here on begin or end with spaces, and the switch matches them only
        // with exactly those spaces. "  \x016c" with two leading spaces gives " z" with one, while
        // a bare "\x016c" is not a key and comes back unchanged. Lowercase "y" and "z" have no
        // unspaced cases in this table.
        case "  \x016c":
		    str_ = " z";
		    break;
             // This key has one space on each side. " \x016b" without the trailing space, or
             // "\x016b" alone, matches nothing.
             case " \x016b ":
		    str_ = " y";
		    break;
        // The output ends with two spaces, making it four characters long, and the reverse case
        // must be given those trailing spaces too.
        case " \x016f":
		    str_ = " ‚  ";
		    break;
             case " \x0171":
             str_ = " „";
		    break;
        // Two leading spaces go in and one comes out; the reverse case puts the second space back.
        case "  \x0172":
		    str_ = " …";
		    break;
             case "\x0173":
		    str_ = "†";
		    break;
        case "\x0174":
		    str_ = "‡";
		    break;
             case "\x0175":
             str_ = "ˆ";
		    break;
        case "\x0176":
		    str_ = "‰";
		    break;
             case "\x0177":
             str_ = "Š";
		    break;
            
        // This has the same shape as "  \x016c": two leading spaces are trimmed to one in the
        // result.
        case "  \x017a":
		    str_ = " ¦";
		    break;
             // The result drops the leading space entirely, so the two-character " \x017c" becomes
             // the single "¥". The reverse method adds the space back for "¥".
             case " \x017c":
             str_ = "¥";
		    break;
        case "\x018f":
		    str_ = "¨";
		    break;
             case "\x01a0":
             str_ = "ñ";
		    break;
        // The result carries a trailing space, "k¦ " rather than "k¦", and only that exact
        // three-character string maps back to "\x01a1".
        case "\x01a1":
		    str_ = "k¦ ";
		    break;
             case "\x01af":
		    str_ = "l¦";
		    break;
        case "\x01b0":
		    str_ = "®‹";
		    break;
             case "\x01cf":
             str_ = "µz";
		    break;
        // "\x1ecf" further down also gives "ÿ". The reverse method's single "ÿ" case returns
        // "\x01d0", so "\x1ecf" does not come back as itself.
        case "\x01d0":
		    str_ = "ÿ";
		    break;
             case "\x01d1":
             str_ = "·";
		    break;
            
        case "\x01d2":
		    str_ = "·y";
		    break;
             case "\x01d3":
             str_ = "K¡";
		    break;
        case "\x01d4":
		    str_ = "´";
		    break;
             case "\x01d5":
             str_ = "K¬";
		    break;
        case "\x01d6":
		    str_ = "K¬z";
		    break;
             case "\x01d7":
             str_ = "ÿè";
		    break;
        case "\x01d8":
		    str_ = "ÿ¦";
		    break;
             // "\x03a9" further down also gives "²". The reverse method returns "\x01d9" for "²"
             // and has no case producing "\x03a9".
             case "\x01d9":
             str_ = "²";
		    break;
        case "\x01db":
		    str_ = "Lª";
		    break;
             case "\x01dc":
             str_ = "Lªæ";
		    break;
            
        case "\x01fa":
		    str_ = "Lªƒ";
		    break;
             case "\x01fb":
             str_ = "¸";
		    break;
        case "\x01fd":
		    str_ = "º";
		    break;
             case "\x01fe":
             str_ = "M¦";
		    break;
        case "\x01ff":
		    str_ = "»";
		    break;
             case "\x0259":
             str_ = "M¥";
		    break;
        // Several keys share a Classic prefix and differ only in trailing marks: "\x02c7",
        // "\x02c9" and "\x02d8" give "MÖ", "MÖæ" and "MÖƒ". Because matching is on the whole
        // string, each is found on its own and the order of the cases does not matter.
        case "\x02c7":
		    str_ = "MÖ";
		    break;
             case "\x02c9":
             str_ = "MÖæ";
		    break;
        case "\x02d8":
		    str_ = "MÖƒ";
		    break;
             case "\x02d9":
             str_ = "Mœ";
		    break;
        case "\x02da":
		    str_ = "Mœy";
		    break;
             case "\x02db":
             str_ = "Mø";
		    break;
            
        case "\x02dd":
		    str_ = "Møy";
		    break;
             // This key sits far below its neighbours in value. The table is searched by value,
             // not by position, so where a case is placed has no effect on lookup.
             case "\x003b":
             str_ = "¼";
		    break;
        case "\x0384":
		    str_ = "¼«";
		    break;
             case "\x0385":
             str_ = "½";
		    break;
        // A run of keys gives outputs that start with "•", the same character "\x2022" alone gives
        // near the end. Whole-string matching on the reverse side keeps "•", "•L" and "•N" apart.
        case "\x0386":
		    str_ = "•L";
		    break;
             case "\x0387":
             str_ = "•N";
		    break;
        case "\x0388":
		    str_ = "•Nª";
		    break;
             case "\x0389":
             str_ = "•g";
		    break;
        case "\x038a":
		    str_ = "•ÿ";
		    break;
             case "\x038c":
             str_ = "”P";
		    break;
            
        case "\x038e":
		    str_ = "”Q";
		    break;
             case "\x038f":
             str_ = "”Q¡";
		    break;
        case "\x0390":
		    str_ = "”Q«";
		    break;
             case "\x0391":
             str_ = "”T";
		    break;
        case "\x0392":
		    str_ = "Q«";
		    break;
             case "\x0393":
             str_ = "¾y";
		    break;
        case "\x0394":
		    str_ = "R¡";
		    break;
             case "\x0395":
             str_ = "¯¿";
		    break;
        case "\x0396":
		    str_ = "¯’";
		    break;
             case "\x0397":
             str_ = "%";
		    break;
            
        case "\x0398":
		    str_ = "]";
		    break;
             case "\x0399":
             str_ = "/";
		    break;
        case "\x039a":
		    str_ = ";";
		    break;
             case "\x039b":
             str_ = "=";
		    break;
        case "\x039d":
		    str_ = "e";
		    break;
             case "\x039e":
             str_ = "~";
		    break;
        // Two leading spaces become one in " œ". Compare "  \x03a1" next, where both spaces are
        // kept.
        case "  \x039f":
		    str_ = " œ";
		    break;
             case "\x03a0":
             str_ = "©";
		    break;
        // Unlike the previous key, this one keeps both leading spaces in the output.
        case "  \x03a1":
		    str_ = "  ª";
		    break;
             // Two leading spaces go in and three come out: "  \x03a3" gives "   «", and only the
             // three-space form maps back.
             case "  \x03a3":
             str_ = "   «";
		    break;
            
        // One leading space goes in and two come out, so the reverse case "  ø" needs both spaces.
        case " \x03a5":
		    str_ = "  ø";
		    break;
             case "  \x03a6":
             str_ = "  ¬";
		    break;
        case "\x03a7":
		    str_ = "°";
		    break;
             case "\x03a8":
             str_ = "±";
		    break;
        // This is the second key for "²" (see "\x01d9" above).
        case "\x03a9":
		    str_ = "²";
		    break;
             case "\x03aa":
             str_ = "³";
		    break;
        case "\x03ab":
		    str_ = "Kè";
		    break;
             case "\x03ac":
             str_ = "Kèz";
		    break;
        case "\x03ad":
		    str_ = "µ";
		    break;
             case "\x03ae":
             str_ = "Q¦";
		    break;
            
        case "\x03af":
		    str_ = "¾";
		    break;
             case "\x03b0":
             str_ = "¾¡";
		    break;
        case "\x03b1":
		    str_ = "Rª";
		    break;
             case "\x03b2":
             str_ = "À";
		    break;
        case "\x03b3":
		    str_ = "Á";
		    break;
             case "\x03b4":
             str_ = "Â";
		    break;
        case "\x03b5":
		    str_ = "Âz";
		    break;
             case "\x03b6":
             str_ = "Ã";
		    break;
        case "\x03b7":
		    str_ = "Ä";
		    break;
             case "\x03b8":
             str_ = "Å";
		    break;
            
        case "\x03b9":
		    str_ = "Åy";
		    break;
             case "\x03ba":
             str_ = "Æ";
		    break;
        case "\x03bb":
		    str_ = "U¡";
		    break;
             case "\x03bc":
             str_ = "Uª";
		    break;
        case "\x03bd":
		    str_ = "Uªy";
		    break;
             case "\x03be":
             str_ = "Ux";
		    break;
        case "\x03bf":
		    str_ = "Vx";
		    break;
             case "\x03c0":
             str_ = "Æª";
		    break;
        case "\x03c1":
		    str_ = "Ç";
		    break;
             case "\x03c2":
             str_ = "Wª";
		    break;
            
        case "\x03c3":
		    str_ = "Wªy";
		    break;
             case "\x03c7":
             str_ = "È";
		    break;
        case "\x03c8":
		    str_ = "É";
		    break;
             case "\x03c9":
             str_ = "Ð";
		    break;
        case "\x03cc":
		    str_ = "Y¦";
		    break;
             case "\x03cd":
             str_ = "Y¥";
		    break;
        case "\x03ce":
		    str_ = "Zœ";
		    break;
             case "\x0401":
             str_ = "Z¡";
		    break;
        case "\x0402":
		    str_ = "Z¥";
		    break;
             case "\x0403":
             str_ = "Ë¡";
		    break;
            
        case "\x0404":
		    str_ = "Î";
		    break;
             case "\x0405":
             str_ = "Îæ";
		    break;
        case "\x0406":
		    str_ = "Îƒ";
		    break;
             case "\x0407":
             str_ = "Ë";
		    break;
        case "\x0409":
		    str_ = "Zø";
		    break;
             case "\x040a":
             str_ = "Zøy";
		    break;
        case "\x040b":
		    str_ = "_¡";
		    break;
             case "\x040c":
             str_ = "Ì";
		    break;
        case "\x040e":
		    str_ = "_ª";
		    break;
             case "\x040f":
             str_ = "_ªy";
		    break;
            
        case "\x0410":
		    str_ = "_ª~";
		    break;
             case "\x0411":
             str_ = "`ª";
		    break;
        case "\x0412":
		    str_ = "`ªæ";
		    break;
             case "\x0413":
             str_ = "`ªƒ";
		    break;
        case "\x0414":
		    str_ = "Ï";
		    break;
             case "\x0415":
             str_ = "Ïª";
		    break;
        case "\x0416":
		    str_ = "Ï¦";
		    break;
             case "\x0417":
             str_ = "Ø";
		    break;
        case "\x0418":
		    str_ = "×";
		    break;
             case "\x0419":
             str_ = "Ù";
		    break;
            
        case "\x041a":
		    str_ = "˜M";
		    break;
             case "\x041b":
             str_ = "˜N";
		    break;
        case "\x041c":
		    str_ = "™¢";
		    break;
             case "\x041d":
             str_ = "™£";
		    break;
        case "\x041e":
		    str_ = "aœ";
		    break;
             case "\x041f":
             str_ = "aŸ";
		    break;
        case "\x0420":
		    str_ = "aª";
		    break;
             case "\x0421":
             str_ = "aªæ";
		    break;
        case "\x0422":
		    str_ = "aªƒ";
		    break;
             // "\x043c" further down yields the same "š^", and the reverse method returns "\x0423"
             // for it.
             case "\x0423":
             str_ = "š^";
		    break;
            
        case "\x0424":
		    str_ = "Ú";
		    break;
             case "\x0425":
             str_ = "Û";
		    break;
        case "\x0426":
		    str_ = "Ü";
		    break;
             // "\x0438" further down also yields "Ü«". In the reverse method "Ü«" returns
             // "\x0427", and "\x0438" is produced only from "Þ".
             case "\x0427":
             str_ = "Ü«";
		    break;
        // "\x043e" further down also yields "Ý", and the reverse method returns "\x0428" for it.
        case "\x0428":
		    str_ = "Ý";
		    break;
             case "\x0429":
             str_ = "Ûªy";
		    break;
        case "\x042a":
		    str_ = "Ûª";
		    break;
             case "\x042b":
             str_ = "›U";
		    break;
        case "\x042c":
		    str_ = "›Uª";
		    break;
             case "\x042d":
             str_ = "›Uªy";
		    break;
            
        case "\x042e":
		    str_ = "šÍ";
		    break;
             case "\x042f":
             str_ = "š¿";
		    break;
        case "\x0430":
		    str_ = "šÍ¦";
		    break;
             case "\x0431":
             str_ = "š‘";
		    break;
        case "\x0432":
		    str_ = "›`ªæ";
		    break;
             case "\x0433":
             str_ = "š’";
		    break;
        case "\x0434":
		    str_ = "›`";
		    break;
             case "\x0435":
             str_ = "›`y";
		    break;
        case "\x0436":
		    str_ = "›Ø";
		    break;
             case "\x0437":
             str_ = "›`ª";
		    break;
            
        // This shares its output with "\x0427", so a round trip that starts from "\x0438" ends at
        // "\x0427".
        case "\x0438":
		    str_ = "Ü«";
		    break;
             case "\x0439":
             str_ = "Ü«z";
		    break;
        case "\x043a":
		    str_ = "bœ";
		    break;
             case "\x043b":
             str_ = "bœy";
		    break;
        // This shares "š^" with "\x0423", so a round trip that starts here ends at "\x0423".
        case "\x043c":
		    str_ = "š^";
		    break;
             case "\x043d":
             str_ = "b¥";
		    break;
        // This shares "Ý" with "\x0428", so a round trip that starts here ends at "\x0428".
        case "\x043e":
		    str_ = "Ý";
		    break;
             case "\x043f":
             str_ = "ß";
		    break;
        case "\x0440":
		    str_ = "à";
		    break;
             case "\x0442":
             str_ = "cœ";
		    break;
            
        case "\x0443":
		    str_ = "cœy";
		    break;
             case "\x0444":
             str_ = "cÖ";
		    break;
        case "\x0445":
		    str_ = "cÖæ";
		    break;
             case "\x0446":
             str_ = "cÖƒ";
		    break;
        case "\x0447":
		    str_ = "cø";
		    break;
             case "\x0448":
             str_ = "cøy";
		    break;
        case "\x0449":
		    str_ = "d«";
		    break;
             case "\x044a":
             str_ = "d«z";
		    break;
        case "\x044c":
		    str_ = "d¬";
		    break;
             case "\x044d":
             str_ = "d¬z";
		    break;
            
        case "\x044e":
		    str_ = "eŸ";
		    break;
             case "\x0451":
             str_ = "eª";
		    break;
        case "\x0452":
		    str_ = "eªæ";
		    break;
             case "\x0453":
             str_ = "eªƒ";
		    break;
        case "\x0454":
		    str_ = "eø";
		    break;
             case "\x0455":
             str_ = "eøy";
		    break;
        case "\x0456":
		    str_ = "â";
		    break;
             case "\x0457":
             str_ = "ã";
		    break;
        case "\x0458":
		    str_ = "ä";
		    break;
             case "\x0459":
             str_ = "fø";
		    break;
            
        case "\x045a":
		    str_ = "å";
		    break;
             case "\x045b":
             str_ = "åæ";
		    break;
        case "\x045c":
		    str_ = "åƒ";
		    break;
             case "\x0496":
             str_ = "ç";
		    break;
        case "\x0497":
		    str_ = "çª";
		    break;
             case "\x049a":
             str_ = "¤œ";
		    break;
        case "\x049b":
		    str_ = "¤œy";
		    break;
             case "\x049c":
             str_ = "¤ú";
		    break;
        case "\x049d":
		    str_ = "¤úª";
		    break;
             case "\x04a2":
             str_ = "¤úªy";
		    break;
            
        case "\x04a3":
		    str_ = "¤^";
		    break;
             case "\x04ae":
             str_ = "¤¢";
		    break;
        case "\x04af":
		    str_ = "¤£";
		    break;
             case "\x04b0":
             str_ = "¤§";
		    break;
        case "\x04b1":
		    str_ = "¤§y";
		    break;
             case "\x04b2":
             str_ = "¤ª";
		    break;
        case "\x04b3":
		    str_ = "¤ªy";
		    break;
             case "\x04b8":
             str_ = "¤ø";
		    break;
        case "\x04b9":
		    str_ = "¤øy";
		    break;
             case "\x04ba":
             str_ = "iæ";
		    break;
            
        case "\x04bb":
		    str_ = "iƒ";
		    break;
             case "\x04d8":
             str_ = "jø";
		    break;
        case "\x04d9":
		    str_ = "jøy";
		    break;
             case "\x04e8":
             str_ = "j¥";
		    break;
        case "\x04e9":
		    str_ = "é";
		    break;
             // From "\x1e80" on, the keys jump to a much higher block. Lookup is still per key, so
             // the jump changes nothing about how they are matched.
             case "\x1e80":
             str_ = "a¥";
		    break;
        case "\x1e81":
		    str_ = "`y";
		    break;
             case "\x1e82":
             str_ = "¯^y";
		    break;
        case "\x1e83":
		    str_ = "Ry";
		    break;
             case "\x1e84":
             str_ = "¯^";
		    break;
        case "\x1e85":
		    str_ = "k¥";
		    break;
             case "\x1ea2":
             str_ = "ê";
		    break;
            
        case "\x1ea3":
		    str_ = "êy";
		    break;
             case "\x1ea4":
             str_ = "ë";
		    break;
        case "\x1ea5":
		    str_ = "ì";
		    break;
             case "\x1ea6":
             str_ = "í";
		    break;
        case "\x1ea7":
		    str_ = "î";
		    break;
             case "\x1ea8":
             str_ = "j¦";
		    break;
        case "\x1ea9":
		    str_ = "éz";
		    break;
             case "\x1eaa":
             str_ = "î«";
		    break;
        case "\x1eab":
		    str_ = "î«y";
		    break;
             case "\x1eac":
             str_ = "kÍ";
		    break;
        case "\x1ead":
		    str_ = "ï";
		    break;
             case "\x1eae":
             str_ = "ð";
		    break;
            
        case "\x1eaf":
		    str_ = "®‹z";
		    break;
             case "\x1eb0":
             str_ = "®Œ";
		    break;
        case "\x1eb1":
		    str_ = "®Œz";
		    break;
             case "\x1eb2":
             str_ = "ò";
		    break;
        case "\x1eb3":
		    str_ = "òz";
		    break;
             case "\x1eb4":
             str_ = "óª";
		    break;
        case "\x1eb5":
		    str_ = "ó";
		    break;
             case "\x1eb6":
             str_ = "ô";
		    break;
        case "\x1eb7":
		    str_ = "®ú";
		    break;
             case "\x1eb8":
             str_ = "®úÖ";
		    break;
            
        case "\x1eb9":
		    str_ = "õ";
		    break;
             case "\x1eba":
             str_ = "®§";
		    break;
        case "\x1ebb":
		    str_ = "¯‹";
		    break;
             case "\x1ebc":
             str_ = "¯‹z";
		    break;
        case "\x1ebd":
		    str_ = "¯Œ";
		    break;
             case "\x1ebe":
             str_ = "¯Œz";
		    break;
        case "\x1ebf":
		    str_ = "¯Í";
		    break;
             case "\x1ec0":
             str_ = "¯‘";
		    break;
        case "\x1ec1":
		    str_ = "ö";
		    break;
             case "\x1ec2":
             str_ = "÷";
		    break;
            
        case "\x1ec3":
		    str_ = "÷ª";
		    break;
             case "\x1ec4":
             str_ = "¯ú";
		    break;
        case "\x1ec5":
		    str_ = "¯úª";
		    break;
             case "\x1ec6":
             str_ = "ù";
		    break;
        case "\x1ec7":
		    str_ = "ù«";
		    break;
             case "\x1ec8":
             str_ = "¯§";
		    break;
        case "\x1ec9":
		    str_ = "û";
		    break;
             case "\x1eca":
             str_ = "n~";
		    break;
        case "\x1ecb":
		    str_ = "ý";
		    break;
             case "\x1ecc":
             str_ = "nè";
		    break;
            
        case "\x1ece":
		    str_ = "n«";
		    break;
        // This is the second key for "ÿ" (see "\x01d0" above).
        case "\x1ecf":
		    str_ = "ÿ";
		    break;
             case "\x1ed1":
             str_ = "o–";
		    break;
        case "\x1ed2":
		    str_ = "py";
		    break;
             case "\x1ed3":
             str_ = "qy";
		    break;
        case "\x1ed4":
		    str_ = "q~";
		    break;
             // "\x1edb" through "\x1ee2" (skipping "\x1edf") mostly give a capital plus "u": "Bu",
             // "Du", "Eu", "Fu", "Hu" and "Ju", with "\x1ee1" giving "ëª" in between.
             case "\x1edb":
             str_ = "Bu";
		    break;
        case "\x1edc":
		    str_ = "Du";
		    break;
             case "\x1edd":
             str_ = "Eu";
		    break;
        case "\x1ede":
		    str_ = "Fu";
		    break;
             case "\x1ee0":
             str_ = "Hu";
		    break;
            
        case "\x1ee1":
		    str_ = "ëª";
		    break;
             case "\x1ee2":
             str_ = "Ju";
		    break;
        case "\x1ee3":
		    str_ = "`œ";
		    break;
             case "\x1ee4":
             str_ = "¯œ";
		    break;
        case "\x1ee5":
		    str_ = "kœ";
		    break;
             case "\x1ee6":
             str_ = "¯œy";
		    break;
        case "\x1ee7":
		    str_ = "kÖæ";
		    break;
             case "\x1ee8":
             str_ = "kÖƒ";
		    break;
        case "\x1ee9":
		    str_ = "Nªƒ";
		    break;
             // The result starts with a space, " kÖx", and only that spaced string maps back to
             // "\x1eea".
             case "\x1eea":
             str_ = " kÖx";
		    break;
            
        case "\x1eeb":
		    str_ = "¯Í¡";
		    break;
             case "\x1eec":
             str_ = "¯‹¬";
		    break;
        case "\x1eed":
		    str_ = "¯úø";
		    break;
             case "\x1eee":
             str_ = "n¬";
		    break;
        // These last keys each map to one literal character. Their reverse cases appear in the
        // same order near the end of Classic_2_Ekattor.
        case "\x00a4":
		    str_ = "¤";
		    break;
             case "\x00ae":
             str_ = "®";
		    break;
        case "\x00af":
		    str_ = "¯";
		    break;
             // This key has a trailing space. A C# \x escape reads up to four hex digits and stops
             // at the first non-hex character, so the space ends the escape and is part of the
             // key, and "\x02dc" alone is not matched. Writing every key with all four digits
             // keeps a following letter such as "a" or "f" from being read into the escape.
             case "\x02dc ":
             str_ = "˜ ";
		    break;
        case "\x0161":
		    str_ = "š";
		    break;
             case "\x201d":
             str_ = "”";
		    break;
        case "\x2022":
		    str_ = "•";
		    break;
             case "\x203a":
             str_ = "›";
		    break;
        case "\x2122":
		    str_ = "™";
		    break;
        // "\x0020" is the space character, so this case returns a string equal to its input, the
        // same result the seed would give.
        case "\x0020":
            str_ = " ";
            break;
	}

            // Returns either the seeded input or the one value set by the matching case; unmatched
            // input, including null, does not throw.
            return str_;
        }


        //----------------Classic to Ekattor-------------------------------------//
        public string Classic_2_Ekattor(string str)
        {
            // Inverse lookup from one Classic string to its Ekattor token. As in the forward
            // method, the result starts as the argument, so a string that matches no case,
            // including "" or a longer run of text, is returned unchanged, and null returns null.
            // Many keys here are multi-character sequences and must be passed whole.
            String str_ = str;

            // The match is again ordinal and on the whole string, so "š^" reaches its own case and
            // not the "š" case, and "M" and "m" are distinct keys. Because duplicate labels will
            // not build, each Classic string maps back to only one token, so an output shared by
            // several forward keys returns just one of them.
            switch (str)
	{
		// This is the inverse of the first forward case, and the two characters must arrive
		// together: "k" alone hits the lowercase case, and "Ö" alone matches nothing.
		case "kÖ":
             str_ = "\x0104";
		    break;
		    case "Nœy":
		    str_ = "\x0105";
		    break;
             case "Nª":
             str_ = "\x0106";
		    break;
		    case "Nªæ":
		    str_ = "\x0107";
		    break;
             case "Nœ":
             str_ = "\x0108";
		    break;
		    case "nŸ":
		    str_ = "\x0109";
		    break;
             // This is the only "-" case, so it returns "\x010a" and never "\x012e".
             case "-":
             str_ = "\x010a";
		    break;
        case "!":
		    str_ = "\x010c";
		    break;
             case "#":
             str_ = "\x010e";
		    break;
        case "$":
		    str_ = "\x010f";
		    break;
             case "(":
             str_ = "\x0112";
		    break;
        case ")":
		    str_ = "\x0113";
		    break;
             case "{":
             str_ = "\x0114";
		    break;
        case "}":
		    str_ = "\x0115";
		    break;
             case "[":
             str_ = "\x0116";
		    break;
             case "*":
             str_ = "\x0117";
		    break;
        case "+":
		    str_ = "\x0118";
		    break;
             case ",":
             str_ = "\x0119";
		    break;
        case "Ñ":
		    str_ = "\x011a";
		    break;
             case ".":
             str_ = "\x011b";
		    break;
        // Digits map to the consecutive run "\x011c" to "\x0125". For example, "7" is seven past
        // "0", so it gives "\x011c" plus 7, which is "\x0123".
        case "0":
		    str_ = "\x011c";
		    break;
             case "1":
             str_ = "\x011d";
		    break;
        case "2":
		    str_ = "\x011e";
		    break;
             case "3":
             str_ = "\x011f";
		    break;
        case "4":
		    str_ = "\x0120";
		    break;
             case "5":
             str_ = "\x0121";
		    break;
        case "6":
		    str_ = "\x0122";
		    break;
             case "7":
             str_ = "\x0123";
		    break;
        case "8":
		    str_ = "\x0124";
		    break;
             case "9":
             str_ = "\x0125";
		    break;
        case ":":
		    str_ = "\x0126";
		    break;
             case "?":
             str_ = "\x012a";
		    break;
        case "|":
		    str_ = "\x012c";
		    break;
        // There is nothing between "|" and "Ò" that produces "\x012e", because its forward output
        // "-" is already mapped above.
        case "Ò":
		    str_ = "\x012f";
		    break;
             case "Ó":
             str_ = "\x0130";
		    break;
        case "Ô":
		str_ = "\x0131";
		    break;
             case "Õ":
             str_ = "\x0132";
		    break;
        case "@":
		    str_ = "\x0133";
		    break;
             // Capitals "A" to "Z" map onto "\x0134" to "\x014d". For example, "D" is three past
             // "A", so the result is "\x0137".
             case "A":
             str_ = "\x0134";
		    break;
            
        case "B":
		    str_ = "\x0135";
		    break;
             case "C":
             str_ = "\x0136";
		    break;
        case "D":
		    str_ = "\x0137";
		    break;
             case "E":
             str_ = "\x0138";
		    break;
        case "F":
		    str_ = "\x0139";
		    break;
             case "G":
             str_ = "\x013a";
		    break;
        case "H":
		    str_ = "\x013b";
		    break;
             case "I":
             str_ = "\x013c";
		    break;
        case "J":
		    str_ = "\x013d";
		    break;
             case "K":
             str_ = "\x013e";
		    break;
            
        case "L":
		    str_ = "\x013f";
		    break;
             case "M":
             str_ = "\x0140";
		    break;
        case "N":
		    str_ = "\x0141";
		    break;
             case "O":
             str_ = "\x0142";
		    break;
        case "P":
		    str_ = "\x0143";
		    break;
             case "Q":
             str_ = "\x0144";
		    break;
        case "R":
		    str_ = "\x0145";
		    break;
             case "S":
             str_ = "\x0146";
		    break;
        case "T":
		    str_ = "\x0147";
		    break;
             case "U":
             str_ = "\x0148";
		    break;
            
        case "V":
		    str_ = "\x0149";
		    break;
             case "W":
             str_ = "\x014a";
		    break;
        case "X":
		    str_ = "\x014b";
		    break;
             case "Y":
             str_ = "\x014c";
		    break;
        case "Z":
		    str_ = "\x014d";
		    break;
             case "_":
             str_ = "\x014e";
		    break;
        case "`":
		    str_ = "\x014f";
		    break;
             // Lowercase letters skip "e", which maps to "\x039d" further down, and their targets
             // skip "\x0152", "\x0153", "\x0160" and "\x0161". So "c" gives "\x0154" and "p" gives
             // "\x0162", not the code right after the previous letter's.
             case "a":
             str_ = "\x0150";
		    break;
        case "b":
		    str_ = "\x0151";
		    break;
             case "c":
             str_ = "\x0154";
		    break;
            
        case "d":
		    str_ = "\x0155";
		    break;
             case "f":
             str_ = "\x0156";
		    break;
        case "g":
		    str_ = "\x0157";
		    break;
             case "h":
             str_ = "\x0158";
		    break;
        case "i":
		    str_ = "\x0159";
		    break;
             case "j":
             str_ = "\x015a";
		    break;
        case "k":
		    str_ = "\x015b";
		    break;
             case "l":
             str_ = "\x015c";
		    break;
        case "m":
		    str_ = "\x015d";
		    break;
             case "n":
             str_ = "\x015e";
		    break;
            
        case "o":
		    str_ = "\x015f";
		    break;
             case "p":
             str_ = "\x0162";
		    break;
        case "q":
		    str_ = "\x0163";
		    break;
             case "r":
             str_ = "\x0164";
		    break;
        case "s":
		    str_ = "\x0165";
		    break;
             case "t":
             str_ = "\x0166";
		    break;
        case "u":
		    str_ = "\x0167";
		    break;
             case "v":
             str_ = "\x0168";
		    break;
        case "w":
		    str_ = "\x0169";
		    break;
             case "x":
             str_ = "\x016a";
		    break;
            
        // " z" with one space gives "  \x016c" with two. Plain "z" matches no case and comes back
        // unchanged, and the same holds for " y".
        case " z":
		    str_ = "  \x016c";
		    break;
             // The result " \x016b " carries a trailing space, so the Ekattor output is three
             // characters.
             case " y":
		    str_ = " \x016b ";
		    break;
        // The key's two trailing spaces are part of the match, so " ‚" without them is not found.
        case " ‚  ":
		    str_ = " \x016f";
		    break;
             case " „":
             str_ = " \x0171";
		    break;
        case " …":
		    str_ = "  \x0172";
		    break;
             case "†":
		    str_ = "\x0173";
		    break;
        case "‡":
		    str_ = "\x0174";
		    break;
             case "ˆ":
             str_ = "\x0175";
		    break;
        case "‰":
		    str_ = "\x0176";
		    break;
             case "Š":
             str_ = "\x0177";
		    break;
            
        case " ¦":
		    str_ = "  \x017a";
		    break;
             // "¥" has no space but gains a leading one, so the result " \x017c" is two
             // characters.
             case "¥":
             str_ = " \x017c";
		    break;
        case "¨":
		    str_ = "\x018f";
		    break;
             case "ñ":
             str_ = "\x01a0";
		    break;
        // This matches only "k¦ " with its trailing space; "k¦" without it is not a key.
        case "k¦ ":
		    str_ = "\x01a1";
		    break;
             case "l¦":
		    str_ = "\x01af";
		    break;
        case "®‹":
		    str_ = "\x01b0";
		    break;
             case "µz":
             str_ = "\x01cf";
		    break;
        // This is the only "ÿ" case, so "\x1ecf" cannot be reached from this side.
        case "ÿ":
		    str_ = "\x01d0";
		    break;
             case "·":
             str_ = "\x01d1";
		    break;
            
        case "·y":
		    str_ = "\x01d2";
		    break;
             case "K¡":
             str_ = "\x01d3";
		    break;
        case "´":
		    str_ = "\x01d4";
		    break;
             case "K¬":
             str_ = "\x01d5";
		    break;
        case "K¬z":
		    str_ = "\x01d6";
		    break;
             case "ÿè":
             str_ = "\x01d7";
		    break;
        case "ÿ¦":
		    str_ = "\x01d8";
		    break;
             // This is the only "²" case, and it returns "\x01d9".
             case "²":
             str_ = "\x01d9";
		    break;
        case "Lª":
		    str_ = "\x01db";
		    break;
             case "Lªæ":
             str_ = "\x01dc";
		    break;
            
        case "Lªƒ":
		    str_ = "\x01fa";
		    break;
             case "¸":
             str_ = "\x01fb";
		    break;
        case "º":
		    str_ = "\x01fd";
		    break;
             case "M¦":
             str_ = "\x01fe";
		    break;
        case "»":
		    str_ = "\x01ff";
		    break;
             case "M¥":
             str_ = "\x0259";
		    break;
        case "MÖ":
		    str_ = "\x02c7";
		    break;
             case "MÖæ":
             str_ = "\x02c9";
		    break;
        case "MÖƒ":
		    str_ = "\x02d8";
		    break;
             case "Mœ":
             str_ = "\x02d9";
		    break;
        case "Mœy":
		    str_ = "\x02da";
		    break;
             case "Mø":
             str_ = "\x02db";
		    break;
            
        case "Møy":
		    str_ = "\x02dd";
		    break;
             case "¼":
             str_ = "\x003b";
		    break;
        case "¼«":
		    str_ = "\x0384";
		    break;
             case "½":
             str_ = "\x0385";
		    break;
        case "•L":
		    str_ = "\x0386";
		    break;
             case "•N":
             str_ = "\x0387";
		    break;
        case "•Nª":
		    str_ = "\x0388";
		    break;
             case "•g":
             str_ = "\x0389";
		    break;
        case "•ÿ":
		    str_ = "\x038a";
		    break;
             case "”P":
             str_ = "\x038c";
		    break;
            
        case "”Q":
		    str_ = "\x038e";
		    break;
             case "”Q¡":
             str_ = "\x038f";
		    break;
        case "”Q«":
		    str_ = "\x0390";
		    break;
             case "”T":
             str_ = "\x0391";
		    break;
        case "Q«":
		    str_ = "\x0392";
		    break;
             case "¾y":
             str_ = "\x0393";
		    break;
        case "R¡":
		    str_ = "\x0394";
		    break;
             case "¯¿":
             str_ = "\x0395";
		    break;
        case "¯’":
		    str_ = "\x0396";
		    break;
             case "%":
             str_ = "\x0397";
		    break;
            
        case "]":
		    str_ = "\x0398";
		    break;
             case "/":
             str_ = "\x0399";
		    break;
        case ";":
		    str_ = "\x039a";
		    break;
             case "=":
             str_ = "\x039b";
		    break;
        case "e":
		    str_ = "\x039d";
		    break;
             case "~":
             str_ = "\x039e";
		    break;
        case " œ":
		    str_ = "  \x039f";
		    break;
             case "©":
             str_ = "\x03a0";
		    break;
        case "  ª":
		    str_ = "  \x03a1";
		    break;
             // Three leading spaces go in and two come out; "  «" with only two spaces matches
             // nothing.
             case "   «":
             str_ = "  \x03a3";
		    break;
            
        // Two spaces go in and one comes out, which undoes the forward case " \x03a5".
        case "  ø":
		    str_ = " \x03a5";
		    break;
             case "  ¬":
             str_ = "  \x03a6";
		    break;
        case "°":
		    str_ = "\x03a7";
		    break;
             case "±":
             str_ = "\x03a8";
		    break;
             // The cases go from "±" straight to "³" because "²" already has its case above, and a
             // second label would not build. So no Classic string maps to "\x03a9".
             case "³":
             str_ = "\x03aa";
		    break;
        case "Kè":
		    str_ = "\x03ab";
		    break;
             case "Kèz":
             str_ = "\x03ac";
		    break;
        case "µ":
		    str_ = "\x03ad";
		    break;
             case "Q¦":
             str_ = "\x03ae";
		    break;
            
        case "¾":
		    str_ = "\x03af";
		    break;
             case "¾¡":
             str_ = "\x03b0";
		    break;
        case "Rª":
		    str_ = "\x03b1";
		    break;
             case "À":
             str_ = "\x03b2";
		    break;
        case "Á":
		    str_ = "\x03b3";
		    break;
             case "Â":
             str_ = "\x03b4";
		    break;
        case "Âz":
		    str_ = "\x03b5";
		    break;
             case "Ã":
             str_ = "\x03b6";
		    break;
        case "Ä":
		    str_ = "\x03b7";
		    break;
             case "Å":
             str_ = "\x03b8";
		    break;
            
        case "Åy":
		    str_ = "\x03b9";
		    break;
             case "Æ":
             str_ = "\x03ba";
		    break;
        case "U¡":
		    str_ = "\x03bb";
		    break;
             case "Uª":
             str_ = "\x03bc";
		    break;
        case "Uªy":
		    str_ = "\x03bd";
		    break;
             case "Ux":
             str_ = "\x03be";
		    break;
        case "Vx":
		    str_ = "\x03bf";
		    break;
             case "Æª":
             str_ = "\x03c0";
		    break;
        case "Ç":
		    str_ = "\x03c1";
		    break;
             case "Wª":
             str_ = "\x03c2";
		    break;
            
        case "Wªy":
		    str_ = "\x03c3";
		    break;
             case "È":
             str_ = "\x03c7";
		    break;
        case "É":
		    str_ = "\x03c8";
		    break;
             case "Ð":
             str_ = "\x03c9";
		    break;
        case "Y¦":
		    str_ = "\x03cc";
		    break;
             case "Y¥":
             str_ = "\x03cd";
		    break;
        case "Zœ":
		    str_ = "\x03ce";
		    break;
             case "Z¡":
             str_ = "\x0401";
		    break;
        case "Z¥":
		    str_ = "\x0402";
		    break;
             case "Ë¡":
             str_ = "\x0403";
		    break;
            
        case "Î":
		    str_ = "\x0404";
		    break;
             case "Îæ":
             str_ = "\x0405";
		    break;
        case "Îƒ":
		    str_ = "\x0406";
		    break;
             case "Ë":
             str_ = "\x0407";
		    break;
        case "Zø":
		    str_ = "\x0409";
		    break;
             case "Zøy":
             str_ = "\x040a";
		    break;
        case "_¡":
		    str_ = "\x040b";
		    break;
             case "Ì":
             str_ = "\x040c";
		    break;
        case "_ª":
		    str_ = "\x040e";
		    break;
             case "_ªy":
             str_ = "\x040f";
		    break;
            
        case "_ª~":
		    str_ = "\x0410";
		    break;
             case "`ª":
             str_ = "\x0411";
		    break;
        case "`ªæ":
		    str_ = "\x0412";
		    break;
             case "`ªƒ":
             str_ = "\x0413";
		    break;
        case "Ï":
		    str_ = "\x0414";
		    break;
             case "Ïª":
             str_ = "\x0415";
		    break;
        case "Ï¦":
		    str_ = "\x0416";
		    break;
             case "Ø":
             str_ = "\x0417";
		    break;
        case "×":
		    str_ = "\x0418";
		    break;
             case "Ù":
             str_ = "\x0419";
		    break;
            
        case "˜M":
		    str_ = "\x041a";
		    break;
             case "˜N":
             str_ = "\x041b";
		    break;
        case "™¢":
		    str_ = "\x041c";
		    break;
             case "™£":
             str_ = "\x041d";
		    break;
        case "aœ":
		    str_ = "\x041e";
		    break;
             case "aŸ":
             str_ = "\x041f";
		    break;
        case "aª":
		    str_ = "\x0420";
		    break;
             case "aªæ":
             str_ = "\x0421";
		    break;
        case "aªƒ":
		    str_ = "\x0422";
		    break;
             // "š^" returns "\x0423", and no case returns "\x043c".
             case "š^":
             str_ = "\x0423";
		    break;
            
        case "Ú":
		    str_ = "\x0424";
		    break;
             case "Û":
             str_ = "\x0425";
		    break;
        case "Ü":
		    str_ = "\x0426";
		    break;
             // "Ü«" returns "\x0427". The forward key "\x0438" also gives "Ü«" but is produced
             // here only from "Þ" at the end.
             case "Ü«":
             str_ = "\x0427";
		    break;
        // "Ý" returns "\x0428", and no case returns "\x043e".
        case "Ý":
		    str_ = "\x0428";
		    break;
             case "Ûªy":
             str_ = "\x0429";
		    break;
        case "Ûª":
		    str_ = "\x042a";
		    break;
             case "›U":
             str_ = "\x042b";
		    break;
        case "›Uª":
		    str_ = "\x042c";
		    break;
             case "›Uªy":
             str_ = "\x042d";
		    break;
            
        case "šÍ":
		    str_ = "\x042e";
		    break;
             case "š¿":
             str_ = "\x042f";
		    break;
        case "šÍ¦":
		    str_ = "\x0430";
		    break;
             case "š‘":
             str_ = "\x0431";
		    break;
        case "›`ªæ":
		    str_ = "\x0432";
		    break;
             case "š’":
             str_ = "\x0433";
		    break;
        case "›`":
		    str_ = "\x0434";
		    break;
             case "›`y":
             str_ = "\x0435";
		    break;
        case "›Ø":
		    str_ = "\x0436";
		    break;
             case "›`ª":
             str_ = "\x0437";
		    break;
            
             // "Ü«z" is a separate key from "Ü«"; with whole-string matching, the trailing "z"
             // selects this case and "\x0439".
             case "Ü«z":
             str_ = "\x0439";
		    break;
        case "bœ":
		    str_ = "\x043a";
		    break;
             case "bœy":
             str_ = "\x043b";
		    break;
             case "b¥":
             str_ = "\x043d";
		    break;
             // "ß" follows straight after "b¥", with no case here returning "\x043c" or "\x043e",
             // whose shared outputs are already mapped above.
             case "ß":
             str_ = "\x043f";
		    break;
        case "à":
		    str_ = "\x0440";
		    break;
             case "cœ":
             str_ = "\x0442";
		    break;
            
        case "cœy":
		    str_ = "\x0443";
		    break;
             case "cÖ":
             str_ = "\x0444";
		    break;
        case "cÖæ":
		    str_ = "\x0445";
		    break;
             case "cÖƒ":
             str_ = "\x0446";
		    break;
        case "cø":
		    str_ = "\x0447";
		    break;
             case "cøy":
             str_ = "\x0448";
		    break;
        case "d«":
		    str_ = "\x0449";
		    break;
             case "d«z":
             str_ = "\x044a";
		    break;
        case "d¬":
		    str_ = "\x044c";
		    break;
             case "d¬z":
             str_ = "\x044d";
		    break;
            
        case "eŸ":
		    str_ = "\x044e";
		    break;
             case "eª":
             str_ = "\x0451";
		    break;
        case "eªæ":
		    str_ = "\x0452";
		    break;
             case "eªƒ":
             str_ = "\x0453";
		    break;
        case "eø":
		    str_ = "\x0454";
		    break;
             case "eøy":
             str_ = "\x0455";
		    break;
        case "â":
		    str_ = "\x0456";
		    break;
             case "ã":
             str_ = "\x0457";
		    break;
        case "ä":
		    str_ = "\x0458";
		    break;
             case "fø":
             str_ = "\x0459";
		    break;
            
        case "å":
		    str_ = "\x045a";
		    break;
             case "åæ":
             str_ = "\x045b";
		    break;
        case "åƒ":
		    str_ = "\x045c";
		    break;
             case "ç":
             str_ = "\x0496";
		    break;
        case "çª":
		    str_ = "\x0497";
		    break;
             case "¤œ":
             str_ = "\x049a";
		    break;
        case "¤œy":
		    str_ = "\x049b";
		    break;
             case "¤ú":
             str_ = "\x049c";
		    break;
        case "¤úª":
		    str_ = "\x049d";
		    break;
             case "¤úªy":
             str_ = "\x04a2";
		    break;
            
        case "¤^":
		    str_ = "\x04a3";
		    break;
             case "¤¢":
             str_ = "\x04ae";
		    break;
        case "¤£":
		    str_ = "\x04af";
		    break;
             case "¤§":
             str_ = "\x04b0";
		    break;
        case "¤§y":
		    str_ = "\x04b1";
		    break;
             case "¤ª":
             str_ = "\x04b2";
		    break;
        case "¤ªy":
		    str_ = "\x04b3";
		    break;
             case "¤ø":
             str_ = "\x04b8";
		    break;
        case "¤øy":
		    str_ = "\x04b9";
		    break;
             case "iæ":
             str_ = "\x04ba";
		    break;
            
        case "iƒ":
		    str_ = "\x04bb";
		    break;
             case "jø":
             str_ = "\x04d8";
		    break;
        case "jøy":
		    str_ = "\x04d9";
		    break;
             case "j¥":
             str_ = "\x04e8";
		    break;
        case "é":
		    str_ = "\x04e9";
		    break;
             case "a¥":
             str_ = "\x1e80";
		    break;
        case "`y":
		    str_ = "\x1e81";
		    break;
             case "¯^y":
             str_ = "\x1e82";
		    break;
        case "Ry":
		    str_ = "\x1e83";
		    break;
             case "¯^":
             str_ = "\x1e84";
		    break;
        case "k¥":
		    str_ = "\x1e85";
		    break;
             case "ê":
             str_ = "\x1ea2";
		    break;
            
        case "êy":
		    str_ = "\x1ea3";
		    break;
             case "ë":
             str_ = "\x1ea4";
		    break;
        case "ì":
		    str_ = "\x1ea5";
		    break;
             case "í":
             str_ = "\x1ea6";
		    break;
        case "î":
		    str_ = "\x1ea7";
		    break;
             case "j¦":
             str_ = "\x1ea8";
		    break;
        case "éz":
		    str_ = "\x1ea9";
		    break;
             case "î«":
             str_ = "\x1eaa";
		    break;
        case "î«y":
		    str_ = "\x1eab";
		    break;
             case "kÍ":
             str_ = "\x1eac";
		    break;
        case "ï":
		    str_ = "\x1ead";
		    break;
             case "ð":
             str_ = "\x1eae";
		    break;
            
        case "®‹z":
		    str_ = "\x1eaf";
		    break;
             case "®Œ":
             str_ = "\x1eb0";
		    break;
        case "®Œz":
		    str_ = "\x1eb1";
		    break;
             case "ò":
             str_ = "\x1eb2";
		    break;
        case "òz":
		    str_ = "\x1eb3";
		    break;
             case "óª":
             str_ = "\x1eb4";
		    break;
        case "ó":
		    str_ = "\x1eb5";
		    break;
             case "ô":
             str_ = "\x1eb6";
		    break;
        case "®ú":
		    str_ = "\x1eb7";
		    break;
             case "®úÖ":
             str_ = "\x1eb8";
		    break;
            
        case "õ":
		    str_ = "\x1eb9";
		    break;
             case "®§":
             str_ = "\x1eba";
		    break;
        case "¯‹":
		    str_ = "\x1ebb";
		    break;
             case "¯‹z":
             str_ = "\x1ebc";
		    break;
        case "¯Œ":
		    str_ = "\x1ebd";
		    break;
             case "¯Œz":
             str_ = "\x1ebe";
		    break;
        case "¯Í":
		    str_ = "\x1ebf";
		    break;
             case "¯‘":
             str_ = "\x1ec0";
		    break;
        case "ö":
		    str_ = "\x1ec1";
		    break;
             case "÷":
             str_ = "\x1ec2";
		    break;
            
        case "÷ª":
		    str_ = "\x1ec3";
		    break;
             case "¯ú":
             str_ = "\x1ec4";
		    break;
        case "¯úª":
		    str_ = "\x1ec5";
		    break;
             case "ù":
             str_ = "\x1ec6";
		    break;
        case "ù«":
		    str_ = "\x1ec7";
		    break;
             case "¯§":
             str_ = "\x1ec8";
		    break;
        case "û":
		    str_ = "\x1ec9";
		    break;
             case "n~":
             str_ = "\x1eca";
		    break;
        case "ý":
		    str_ = "\x1ecb";
		    break;
             case "nè":
             str_ = "\x1ecc";
		    break;
            
        case "n«":
		    str_ = "\x1ece";
		    break;
             case "o–":
             str_ = "\x1ed1";
		    break;
        case "py":
		    str_ = "\x1ed2";
		    break;
             case "qy":
             str_ = "\x1ed3";
		    break;
        case "q~":
		    str_ = "\x1ed4";
		    break;
             case "Bu":
             str_ = "\x1edb";
		    break;
        case "Du":
		    str_ = "\x1edc";
		    break;
             case "Eu":
             str_ = "\x1edd";
		    break;
        case "Fu":
		    str_ = "\x1ede";
		    break;
             case "Hu":
             str_ = "\x1ee0";
		    break;
            
        case "ëª":
		    str_ = "\x1ee1";
		    break;
             case "Ju":
             str_ = "\x1ee2";
		    break;
        case "`œ":
		    str_ = "\x1ee3";
		    break;
             case "¯œ":
             str_ = "\x1ee4";
		    break;
        case "kœ":
		    str_ = "\x1ee5";
		    break;
             case "¯œy":
             str_ = "\x1ee6";
		    break;
        case "kÖæ":
		    str_ = "\x1ee7";
		    break;
             case "kÖƒ":
             str_ = "\x1ee8";
		    break;
        case "Nªƒ":
		    str_ = "\x1ee9";
		    break;
             // The leading space is part of the key. "kÖx" without it matches nothing, and "kÖ"
             // alone gives "\x0104".
             case " kÖx":
             str_ = "\x1eea";
		    break;
            
        case "¯Í¡":
		    str_ = "\x1eeb";
		    break;
             case "¯‹¬":
             str_ = "\x1eec";
		    break;
        case "¯úø":
		    str_ = "\x1eed";
		    break;
             case "n¬":
             str_ = "\x1eee";
		    break;
        // Single characters that also start longer keys, such as "¤" in "¤œ" or "¯" in "¯^", are
        // matched here only when they stand alone.
        case "¤":
		    str_ = "\x00a4";
		    break;
             case "®":
             str_ = "\x00ae";
		    break;
        case "¯":
		    str_ = "\x00af";
		    break;
             // This key needs its trailing space, and the result keeps one as well, so "\x02dc "
             // is two characters. Plain "˜" matches nothing, while "˜M" and "˜N" have their own
             // cases.
             case "˜ ":
             str_ = "\x02dc ";
		    break;
        // "š" alone gives "\x0161". "š^", "šÍ" and similar strings have their own cases above and
        // never reach this one.
        case "š":
		    str_ = "\x0161";
		    break;
             case "”":
             str_ = "\x201d";
		    break;
        case "•":
		    str_ = "\x2022";
		    break;
             case "›":
             str_ = "\x203a";
		    break;
        case "™":
		    str_ = "\x2122";
		    break;
        // A lone space maps to "\x0020", which is the same space, so the returned string equals
        // the input.
        case " ":
            str_ = "\x0020";
            break;
        // The forward mapping of "\x0438" gives "Ü«", not "Þ", so a round trip starting from "Þ"
        // ends at "Ü«".
        case "Þ":
                str_ = "\x0438";//овerlaping in ekattor
                break;
	}

            // Returns the seeded argument or the one value set by the matching case.
            return str_;
        }

    }
}
