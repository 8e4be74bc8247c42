/*
 * Transliterates between Cyrillic and Latin letter by letter, using tables built once in the
 * static constructor. Each word method trims its input, converts each character through a
 * lowercased table lookup, keeps characters that have no entry, and upper-cases the first
 * character of a result longer than one character. The French direction then applies five spelling
 * rules in a fixed order, and each rule is a full pass whose output feeds the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreDor.Common.Helpers
{
    public static class TransliterationHelper
    {
        /// <summary>
        /// Maps a Cyrillic letter to its English-style spelling, for example "щ" to "shch".
        /// </summary>
        private static readonly Dictionary<string, string> RusEng;
        /// <summary>
        /// Maps a Cyrillic letter to its French-style spelling, for example "у" to "ou".
        /// </summary>
        private static readonly Dictionary<string, string> RusFrn;
        /// <summary>
        /// Built by reversing rules, and the first letter in rules wins a shared spelling, so "e"
        /// maps to "е" and "y" maps to "й".
        /// </summary>
        private static readonly Dictionary<string, string> EngRus;
        /// <summary>
        /// The vowels Rule2 looks for on both sides of an "s"; "u" is not among them.
        /// </summary>
        private static readonly List<string> VowelFranc;

        static TransliterationHelper()
        {
            // Each entry is split on '-' and both sides are trimmed, so uneven spacing around the
            // dash does no harm. A spelling that contained '-' would be cut at that point.
            string[] rules = new string[] {
                "а-a",
                "б-b",
                "в - v",
                "г - g",
                "д - d",
                "е - e",
                "ё-ye",
                "ж - zh",
                "з - z",
                "и - i",
                "й - y",
                "к- k",
                "л - l",
                "м - m",
                "н - n",
                "о - o",
                "п - p",
                "р - r",
                "с - s",
                "т - t",
                "у - u",
                "ф - f",
                "х - kh",
                "ц - ts",
                "ч - ch",
                "ш - sh",
                "щ - shch",
                "ъ - “",
                "ы - y",
                "ь - ‘",
                "э - e",
                "ю - yu",
                "я - ya"
            };

            // This table has no entry for "ё" or "ъ", so those letters pass through unchanged in
            // the French direction.
            string[] rulesFranc = new string[] {

                "а - a",
                "б- b",
                "в -v",
                "г-g",                  
                "д - d",                 
                "е -e",                   
                "ж-j",                   
                "з-z",
                "и - i",                   
                "й -i",                         
                "к - k",              
                "л - l",              
                "м - m",                  
                "н - n",                  
                "о - o",
                "п - p",                  
                "р - r",                  
                "с - s",                 
                "т - t",                 
                "у - ou",                     
                "ф - f",                   
                "х - kh",                    
                "ц - ts",                         
                "ч - tch",                         
                "ш - ch",                            
                "щ - chtch",                             
                "ы - y",                             
                "э - e",                             
                "ю - iou",                               
                "я - ia",                                
                "ь-'"
            };

            VowelFranc = new List<string> { "a", "e", "i", "o", "y" };

            RusEng = new Dictionary<string, string>();
            for (int i = 0; i <= rules.GetUpperBound(0); i++)
            {
                string[] parts = rules[i].Split('-');
                RusEng[parts[0].Trim()] = parts[1].Trim();
            }

            RusFrn = new Dictionary<string, string>();
            for (int i = 0; i <= rulesFranc.GetUpperBound(0); i++)
            {
                string[] parts = rulesFranc[i].Split('-');
                RusFrn[parts[0].Trim()] = parts[1].Trim();
            }

            EngRus = new Dictionary<string, string>();
            for (int i = 0; i <= rules.GetUpperBound(0); i++)
            {
                string[] parts = rules[i].Split('-');
                if (!EngRus.ContainsKey(parts[1].Trim()))
                    EngRus[parts[1].Trim()] = parts[0].Trim();
            }
        }

        /// <summary>
        /// For example, "Щука" gives "shch"+"u"+"k"+"a" = "shchuka" and then "Shchuka", while a
        /// one-letter result such as "a" stays lowercase. An inner space trims to an empty string
        /// in RusCharToEng and disappears, so "Иван Петров" gives "Ivanpetrov".
        /// </summary>
        public static string RusWordToEng(string s)
        {
            s = s.Trim();
            string snew = "";
            for (int i = 0; i < s.Length; i++)
            {
                snew += RusCharToEng(s[i]);
            }

            if (snew.Length > 1)
                snew = snew[0].ToString().ToUpper() + snew.Remove(0, 1);

            return snew;
        }

        /// <summary>
        /// Trims and lowercases before the lookup, so "Ж" gives "zh". A character with no entry,
        /// such as a digit, is returned in that trimmed, lowercased form.
        /// </summary>
        public static string RusCharToEng(string s)
        {
            s = s.Trim().ToLower();
            if (!RusEng.Keys.Contains(s))
            {
                return s;
            }
            return RusEng[s];
        }

        #region Английский на русский

        /// <summary>
        /// Looks up one Latin character at a time, so only one-letter spellings in EngRus can
        /// match. For example, "zh" becomes "з" followed by "h", which has no entry and stays as it
        /// is.
        /// </summary>
        private static string EngCharToRus(char ch)
        {
            string s = ch.ToString();
            s = s.ToLower();
            if (!EngRus.Keys.Contains(s))
                return s;
            return EngRus[s];
        }

        public static string RusCharToEng(char ch)
        {
            return RusCharToEng(ch.ToString());
        }

        /// <summary>
        /// For example, "ivan" gives "иван" and then "Иван".
        /// </summary>
        public static string EngWordToRus(string s)
        {
            s = s.Trim();
            string snew = "";
            for (int i = 0; i < s.Length; i++)
            {
                snew += EngCharToRus(s[i]);
            }

            if (snew.Length > 1)
                snew = snew[0].ToString().ToUpper() + snew.Remove(0, 1);

            return snew;
        }
        #endregion

        #region Русский на Французский

        /// <summary>
        /// For example, "Василий" maps to "vasilii", Rule2 doubles the s between vowels, and
        /// capitalising gives "Vassilii".
        /// </summary>
        public static string RusWordToFranc(string s)
        {
            s = s.Trim();
            string snew = "";
            for (int i = 0; i < s.Length; i++)
            {
                snew += RusCharToFranc(s[i]);
            }

            // The order matters: Rule2 runs before Rule5 merges "ks". In "maksim" the s follows a
            // consonant, so it stays single, and Rule5 then gives "maxim".
            snew = Rule1(snew);
            snew = Rule2(snew);
            snew = Rule3(snew);
            snew = Rule4(snew);
            snew = Rule5(snew);

            if (snew.Length > 1)
                snew = snew[0].ToString().ToUpper() + snew.Remove(0, 1);

            return snew;
        }

        /// <summary>
        /// Turns "ks" into "x" when the k is neither the first nor the last character, with i++
        /// skipping the s. A leading "ks" is kept.
        /// </summary>
        private static string Rule5(string snew)
        {
            string result = "";
            for (int i = 0; i < snew.Length; i++)
            {
                if (i < snew.Length - 1 && i > 0)
                {
                    char ch1 = snew[i];
                    if (ch1.ToString().ToLower() == "k")
                    {
                        if (snew[i + 1].ToString() == "s")
                        {
                            result += "x";
                            i++;
                        }
                        else
                            result += snew[i];
                    }
                    else
                        result += snew[i];

                }
                else
                    result += snew[i];
            }
            return result;
        }

        /// <summary>
        /// Turns the soft-sign apostrophe followed by "e" into "ie" when the apostrophe is not at
        /// either end, so "Ульев" maps to "oul'ev" and then "ouliev".
        /// </summary>
        private static string Rule4(string snew)
        {
            string result = "";
            for (int i = 0; i < snew.Length; i++)
            {
                if (i < snew.Length - 1 && i > 0)
                {
                    char ch1 = snew[i];
                    if (ch1.ToString().ToLower() == "'")
                    {
                        if (snew[i + 1].ToString() == "e")
                        {
                            result += "ie";
                            i++;
                        }
                        else
                            result += snew[i];
                    }
                    else
                        result += snew[i];

                }
                else
                    result += snew[i];
            }
            return result;
        }

        /// <summary>
        /// Appends "e" to a string longer than two characters that ends in "in", so "Карин" maps to
        /// "karin" and then "karine".
        /// </summary>
        private static string Rule3(string snew)
        {
            string result = snew;
            int length = snew.Length;
            if (length > 2)
            {
                char ch1 = snew[length - 2];
                if (ch1.ToString() == "i")
                {
                    if (snew[length - 1].ToString() == "n")
                    {
                        result += "e";
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Doubles an "s" that has a VowelFranc vowel on each side, but never the first or last
        /// character. The exact comparison works because the mapped text is lowercase.
        /// </summary>
        private static string Rule2(string snew)
        {
            string result = "";
            for (int i = 0; i < snew.Length; i++)
            {
                if (i < snew.Length - 1 && i > 0)
                {
                    char ch1 = snew[i];
                    if (ch1.ToString().ToLower() == "s")
                    {
                        if (VowelFranc.IndexOf(snew[i + 1].ToString()) >= 0)
                        {
                            if (VowelFranc.IndexOf(snew[i - 1].ToString()) >= 0)
                            {
                                result += snew[i].ToString() + "s";
                                continue;
                            }
                            else
                                result += snew[i];
                        }
                        else
                            result += snew[i];

                    }
                    else
                        result += snew[i];

                }
                else
                    result += snew[i];
            }
            return result;
        }

        /// <summary>
        /// Adds "u" after a "g" followed by "e", "i" or "y", so "Георгий" maps to "georgii" and
        /// then "gueorguii". A final g is copied unchanged.
        /// </summary>
        private static string Rule1(string snew)
        {
            string result = "";
            for (int i = 0; i < snew.Length; i++)
            {
                if (i < snew.Length - 1)
                {
                    char ch1 = snew[i];
                    if (ch1.ToString().ToLower() == "g")
                    {
                        char ch2 = snew[i + 1];
                        if (ch2.ToString().ToLower() == "e" || ch2.ToString().ToLower() == "i" || ch2.ToString().ToLower() == "y")
                        {
                            result += snew[i].ToString() + "u"; ;
                        }
                        else
                            result += snew[i].ToString();
                    }
                    else
                        result += snew[i].ToString();
                }
                else
                    result += snew[i].ToString();
            }
            return result;
        }

        /// <summary>
        /// The same lookup as RusCharToEng, against the French table.
        /// </summary>
        public static string RusCharToFranc(string s)
        {
            s = s.Trim().ToLower();
            if (!RusFrn.Keys.Contains(s))
            {
                return s;
            }
            return RusFrn[s];
        }

        public static string RusCharToFranc(char ch)
        {
            return RusCharToFranc(ch.ToString());
        }

        #endregion

    }
}
