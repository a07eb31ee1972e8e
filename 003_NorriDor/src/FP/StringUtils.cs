using System;
using System.Globalization;
using System.Text;

namespace NorriDor.FP
{
    static class StringUtils
    {
        /// <summary>
        /// Reduces text to characters the printers can print. Null and empty strings are returned
        /// unchanged.
        /// </summary>
        public static string Pulisci(this string input)
        {
            return RimuoviCaratteriUnicode(input);
        }
        
        /// <summary>
        /// Only characters from space up to U+00FF are kept, plus the listed substitutions; any
        /// other character is dropped without a replacement.
        /// </summary>
        private static string RimuoviCaratteriUnicode(string input)
        {
            if (string.IsNullOrEmpty(input)) return input;

            var result = new StringBuilder();

            foreach (var c in input)
            {
                var category = CharUnicodeInfo.GetUnicodeCategory(c);
                // Combining marks are dropped, e.g. "e" followed by U+0301 becomes "e". A
                // precomposed "é" is kept because it lies within U+00FF.
                if (category != UnicodeCategory.NonSpacingMark)
                {
                    // Control characters below space, including tab and newline, fail this test
                    // and are removed.
                    if (c <= '\u00FF' && c >= ' ') result.Append(c);
                    else switch (c) // else insert ASCII equivalent
                        {
                            // 0x2018 (‘) LEFT SINGLE QUOTATION MARK
                            // 0x2019 (’) RIGHT SINGLE QUOTATION MARK
                            // 0x201A (‚) SINGLE LOW-9 QUOTATION MARK
                            // 0x201B (‛) SINGLE HIGH-REVERSED-9 QUOTATION MARK 
                            case '\x2018':
                            case '\x2019':
                            case '\x201A':
                            case '\x201B':
                                result.Append('\'');
                                break;

                            // 0x201C (“) LEFT DOUBLE QUOTATION MARK
                            // 0x201D (”) RIGHT DOUBLE QUOTATION MARK
                            // 0x201E („) DOUBLE LOW-9 QUOTATION MARK 
                            // 0x201F (‟) DOUBLE HIGH-REVERSED-9 QUOTATION MARK 
                            case '\x201C':
                            case '\x201D':
                            case '\x201E':
                            case '\x201F':
                                result.Append('\"');
                                break;

                            // 0x2013 (–) EN DASH
                            // 0x2014 (—) EM DASH
                            case '\x2013':
                            case '\x2014':
                                result.Append('-');
                                break;

                            case '\x2026':
                                result.Append("...");
                                break;

                            // extra ASCII substitutions

                            case '\x017D': // Ž
                                result.Append('Z');
                                break;

                            case '\x017E': // ž
                                result.Append('z');
                                break;

                            case '\x0160': // Š
                                result.Append('S');
                                break;

                            case '\x0161': // š
                                result.Append('s');
                                break;

                            case '\x0178':
                                result.Append('Y');
                                break;
                        }
                }
            }

            // FormC leaves the kept Latin-1 text in its composed form.
            return result.ToString().Normalize(NormalizationForm.FormC); // return normalized string
        }
    }
}
