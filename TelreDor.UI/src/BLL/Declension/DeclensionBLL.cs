/*
 * Declines surnames, names, patronymics, organisation forms and posts into the Russian cases by
 * replacing the endings of nouns and adjectives after the rules of their declension. The
 * nominative, an undefined case and words that do not decline come back unchanged. A phrase
 * (organisation form, post) declines its leading adjectives and the first noun after them; the
 * words after that noun (genitive complements) stay as they are.
 */
using System;
using System.Linq;
using FSLib.Declension;

namespace BLL.Declension
{
    public static class DeclensionBLL
    {
        /// <summary>
        /// Lowercase vowel letters; a lowercased noun that ends in one of them and matched no
        /// earlier rule in DeclineNoun comes back unchanged.
        /// </summary>
        private const string Vowels = "аеёиоуыэюя";
        /// <summary>
        /// Velar consonants, checked against the lowercased letter before an ending: after them
        /// DeclineNoun writes genitive -и instead of -ы, DeclineAdjective treats -ий as hard, and
        /// DeclineSurname treats a masculine -ий surname as an adjective.
        /// </summary>
        private const string Velars = "гкх";
        /// <summary>
        /// Sibilants, checked the same way: after them nouns take -ей/-ем instead of -ой/-ом in the
        /// instrumental, adjectives take -им instead of -ым, and -ая adjectives take -ей.
        /// </summary>
        private const string Sibilants = "жшчщ";

        /// <summary>
        /// Склонение ФИО; пустые части в результат не попадают
        /// </summary>
        public static string GetSNPDeclension(string surname, string name, string patronymic, Gender gender, DeclensionCase declensionCase)
        {
            // A value of -1 makes every lambda below return its word untouched, so such a case
            // still passes through DeclineEach and is trimmed, but no ending changes.
            int index = CaseIndex(declensionCase);
            // Any gender value other than FeminineGender is declined as masculine.
            bool feminine = gender == Gender.FeminineGender;
            // Surname and name are split on hyphens, so each half of a double name declines on its
            // own; the patronymic is split on spaces and declined as an animate proper noun.
            string[] parts =
            {
                DeclineEach(surname, '-', w => index < 0 ? w : DeclineSurname(w, index, feminine)),
                DeclineEach(name, '-', w => index < 0 ? w : DeclineName(w, index, feminine)),
                DeclineEach(patronymic, ' ', w => index < 0 ? w : DeclineNoun(w, index, true, feminine, true))
            };
            // Parts that came in null or empty stay null or empty in DeclineEach and are dropped
            // here, so a missing patronymic leaves no double space.
            return string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)).ToArray());
        }

        /// <summary>
        /// Склонение организационно-правовой формы
        /// </summary>
        public static string GetOfficeDeclension(string office, DeclensionCase declensionCase)
        {
            // Organisation forms are inanimate, so a masculine noun or adjective keeps its
            // nominative form in the accusative.
            return DeclinePhrase(office, CaseIndex(declensionCase), false);
        }

        /// <summary>
        /// Склонение должности
        /// </summary>
        public static string GetAppointmentDeclension(string appointment, DeclensionCase declensionCase)
        {
            // Posts are animate, so the accusative takes the genitive ending, e.g. "Генеральный
            // директор" becomes "Генерального директора".
            return DeclinePhrase(appointment, CaseIndex(declensionCase), true);
        }

        /// <summary>
        /// Индекс в таблицах окончаний: родительный 0 ... предложный 4, -1 - не склонять
        /// </summary>
        private static int CaseIndex(DeclensionCase declensionCase)
        {
            // Only the five values from Rodit to four past it map to table columns 0 to 4
            // (genitive, dative, accusative, instrumental, prepositional); anything else gives -1.
            int index = (int)declensionCase - (int)DeclensionCase.Rodit;
            return index >= 0 && index <= 4 ? index : -1;
        }

        /// <summary>
        /// Returns null or empty input as is; otherwise it trims, declines each non-empty piece
        /// between separators and rejoins them with the same separator, so empty pieces from
        /// doubled separators survive.
        /// </summary>
        private static string DeclineEach(string value, char separator, Func<string, string> decline)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return string.Join(separator.ToString(), value.Trim().Split(separator).Select(w => w.Length == 0 ? w : decline(w)).ToArray());
        }

        /// <summary>
        /// Declines leading words while they look like adjectives, then the first other word as a
        /// common noun, and stops; later words are copied as they are, and a leading abbreviation
        /// stops the loop before anything changes.
        /// </summary>
        private static string DeclinePhrase(string value, int index, bool animate)
        {
            if (string.IsNullOrEmpty(value) || index < 0)
                return value;

            string[] words = value.Split(' ');
            for (int k = 0; k < words.Length; k++)
            {
                string word = words[k];
                if (word.Length == 0)
                    continue;
                // Аббревиатуры (ООО, ЗАО) не склоняются
                if (word.Length > 1 && word == word.ToUpper())
                    break;
                if (IsAdjective(word))
                {
                    words[k] = DeclineAdjective(word, index, animate);
                    continue;
                }
                // properName is false here, so nouns in -о, -е and -ие decline, e.g. "Общество"
                // becomes "Общества" in the genitive; the loop ends after this one noun.
                words[k] = DeclineNoun(word, index, animate, false, false);
                break;
            }
            return string.Join(" ", words);
        }

        /// <summary>
        /// Requires more than three letters, so short words such as "мой" are not taken for
        /// adjectives even though they share an ending.
        /// </summary>
        private static bool IsAdjective(string word)
        {
            string w = word.ToLower();
            return w.Length > 3 && new[] { "ый", "ий", "ой", "ая", "яя", "ое", "ее" }.Any(w.EndsWith);
        }

        /// <summary>
        /// Masculine -ов/-ин surnames cut nothing, e.g. "Иванов" gives genitive "Иванова" and
        /// instrumental "Ивановым"; feminine ones cut the final -а, e.g. "Иванова" gives dative
        /// "Ивановой" and accusative "Иванову".
        /// </summary>
        private static string DeclineSurname(string word, int index, bool feminine)
        {
            string w = word.ToLower();
            // Surnames in -ых/-их never decline, for either gender.
            if (w.EndsWith("ых") || w.EndsWith("их"))
                return word;
            if (feminine)
            {
                if (new[] { "ова", "ева", "ёва", "ина", "ына" }.Any(w.EndsWith))
                    return Apply(word, 1, new[] { "ой", "ой", "у", "ой", "ой" }[index]);
                if (w.EndsWith("ая") || w.EndsWith("яя"))
                    return DeclineAdjective(word, index, true);
                // With feminine and properName set, a consonant ending stays unchanged, while -а,
                // -я and -ь endings decline.
                return DeclineNoun(word, index, true, true, true);
            }
            // -ой counts only with more than three letters, so "Цой" falls to DeclineNoun and
            // becomes "Цоя"; -ий counts only after г, к or х, so "Достоевский" becomes
            // "Достоевского" while other -ий surnames follow the noun rules.
            if (w.EndsWith("ый") || (w.EndsWith("ой") && w.Length > 3) || (w.EndsWith("ий") && Velars.IndexOf(w[w.Length - 3]) >= 0))
                return DeclineAdjective(word, index, true);
            if (new[] { "ов", "ев", "ёв", "ин", "ын" }.Any(w.EndsWith))
                return Apply(word, 0, new[] { "а", "у", "а", "ым", "е" }[index]);
            return DeclineNoun(word, index, true, false, true);
        }

        /// <summary>
        /// "Павел" and "Лев" lose their fleeting vowel before declining: "Павл" plus "а" gives
        /// "Павла", "Льв" plus "а" gives "Льва"; the kept first letters keep their case.
        /// </summary>
        private static string DeclineName(string word, int index, bool feminine)
        {
            // Беглая гласная
            if (!feminine && string.Equals(word, "Павел", StringComparison.OrdinalIgnoreCase))
                return DeclineNoun(word.Substring(0, 3) + "л", index, true, false, true);
            if (!feminine && string.Equals(word, "Лев", StringComparison.OrdinalIgnoreCase))
                return DeclineNoun(word.Substring(0, 1) + "ьв", index, true, false, true);
            return DeclineNoun(word, index, true, feminine, true);
        }

        /// <summary>
        /// Rules run in order and the first match wins: -ия must precede -я (dative "Марии", not
        /// "Марие"), and -ие must precede the plain -е rule; properName switches off the -о/-е
        /// rules, so such names stay as they are.
        /// </summary>
        private static string DeclineNoun(string word, int index, bool animate, bool feminine, bool properName)
        {
            string w = word.ToLower();
            char last = w[w.Length - 1];
            char previous = w.Length > 1 ? w[w.Length - 2] : ' ';

            if (w.EndsWith("ия"))
                return Apply(word, 1, new[] { "и", "и", "ю", "ей", "и" }[index]);
            // Example: "Маша" has sibilant ш before -а, giving genitive "Маши" and instrumental
            // "Машей"; "Анна" gives "Анны" and "Анной".
            if (last == 'а')
                return Apply(word, 1, new[] { Velars.IndexOf(previous) >= 0 || Sibilants.IndexOf(previous) >= 0 ? "и" : "ы", "е", "у", Sibilants.IndexOf(previous) >= 0 || previous == 'ц' ? "ей" : "ой", "е" }[index]);
            if (last == 'я')
                return Apply(word, 1, new[] { "и", "е", "ю", "ей", "е" }[index]);
            if (w.EndsWith("ие") && !properName)
                return Apply(word, 1, new[] { "я", "ю", "е", "ем", "и" }[index]);
            if ((last == 'о' || last == 'е') && !properName)
                return Apply(word, 1, new[] { last == 'о' ? "а" : "я", last == 'о' ? "у" : "ю", last.ToString(), last == 'о' ? "ом" : "ем", "е" }[index]);
            if (last == 'ь')
            {
                // Feminine words and any word in -сть take the -и/-ью set (e.g. "Любовь" becomes
                // "Любови"); other -ь words decline as masculine soft nouns.
                if (feminine || w.EndsWith("сть"))
                    return Apply(word, 1, new[] { "и", "и", "ь", "ью", "и" }[index]);
                return Apply(word, 1, new[] { "я", "ю", animate ? "я" : "ь", "ем", "е" }[index]);
            }
            // -ий is checked before the general -й rule because its prepositional ending is -и
            // instead of -е.
            if (w.EndsWith("ий"))
                return Apply(word, 1, new[] { "я", "ю", animate ? "я" : "й", "ем", "и" }[index]);
            if (last == 'й')
                return Apply(word, 1, new[] { "я", "ю", animate ? "я" : "й", "ем", "е" }[index]);
            // Feminine proper names ending in a consonant, and any vowel ending not handled above,
            // come back unchanged.
            if (Vowels.IndexOf(last) >= 0 || (feminine && properName))
                return word;
            // Consonant ending: nothing is cut and an inanimate accusative appends an empty
            // ending; e.g. "Петр" gives "Петра" and "Петром", while a sibilant or -ц takes -ем.
            return Apply(word, 0, new[] { "а", "у", animate ? "а" : "", Sibilants.IndexOf(last) >= 0 || last == 'ц' ? "ем" : "ом", "е" }[index]);
        }

        /// <summary>
        /// Only the last two letters choose the table, and the letter before them picks hard, velar
        /// or sibilant variants; an unrecognised ending returns the word unchanged.
        /// </summary>
        private static string DeclineAdjective(string word, int index, bool animate)
        {
            string w = word.ToLower();
            string ending = w.Substring(w.Length - 2);
            char previous = w.Length > 2 ? w[w.Length - 3] : ' ';
            bool velar = Velars.IndexOf(previous) >= 0;
            bool sibilant = Sibilants.IndexOf(previous) >= 0;
            string[] endings;
            switch (ending)
            {
                case "ый":
                case "ой":
                case "ий":
                    // -ий after a non-velar gives -его/-ему (e.g. "Синий" becomes "Синего"); the
                    // rest use the hard set, with -им after a velar or sibilant (e.g. "Большой"
                    // becomes "Большим"); an inanimate accusative keeps the nominative ending.
                    endings = ending == "ий" && !velar
                        ? new[] { "его", "ему", animate ? "его" : ending, "им", "ем" }
                        : new[] { "ого", "ому", animate ? "ого" : ending, velar || sibilant || ending == "ий" ? "им" : "ым", "ом" };
                    break;
                case "ая":
                    // After a sibilant -ая takes -ей, e.g. "Хорошая" becomes "Хорошей"; otherwise
                    // "Новая" becomes "Новой" and "Новую".
                    endings = sibilant ? new[] { "ей", "ей", "ую", "ей", "ей" } : new[] { "ой", "ой", "ую", "ой", "ой" };
                    break;
                case "яя":
                    endings = new[] { "ей", "ей", "юю", "ей", "ей" };
                    break;
                case "ое":
                    endings = new[] { "ого", "ому", "ое", velar || sibilant ? "им" : "ым", "ом" };
                    break;
                case "ее":
                    endings = new[] { "его", "ему", "ее", "им", "ем" };
                    break;
                default:
                    return word;
            }
            return Apply(word, 2, endings[index]);
        }

        /// <summary>
        /// Отрезает cut букв и добавляет окончание; у слова из заглавных букв окончание тоже заглавное
        /// </summary>
        private static string Apply(string word, int cut, string ending)
        {
            // cut is the number of final letters replaced: 0 appends to a consonant, 1 swaps the
            // last letter, 2 swaps an adjective ending; the stem keeps the word's own
            // capitalisation.
            string stem = word.Substring(0, word.Length - cut);
            return stem + (word.Length > 1 && word == word.ToUpper() ? ending.ToUpper() : ending);
        }
    }
}
