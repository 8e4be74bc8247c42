using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.Helpers
{
    /// <summary>
    /// Сравнение кодов вида "1.2.10." - каждая часть кода сравнивается как число
    /// </summary>
    public class ServiceCodeComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            string[] xParts = ServiceCodeHelper.SplitCode(x);
            string[] yParts = ServiceCodeHelper.SplitCode(y);

            for (int i = 0; i < Math.Min(xParts.Length, yParts.Length); i++)
            {
                int xNumber, yNumber;
                bool isNumbers = int.TryParse(xParts[i], out xNumber) & int.TryParse(yParts[i], out yNumber);
                int comparison = isNumbers ? xNumber.CompareTo(yNumber) : string.CompareOrdinal(xParts[i], yParts[i]);
                if (comparison != 0)
                    return comparison;
            }
            return xParts.Length.CompareTo(yParts.Length);
        }
    }

    /// <summary>
    /// Работа с кодами вида "1.2.10."
    /// </summary>
    public static class ServiceCodeHelper
    {
        internal static string[] SplitCode(string code)
        {
            return (code ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
        }

        private static string ChangeLastPart(string code, int delta)
        {
            string[] parts = SplitCode(code);
            if (parts.Length == 0)
                parts = new[] { "0" };
            parts[parts.Length - 1] = (int.Parse(parts[parts.Length - 1]) + delta).ToString();
            return string.Join(".", parts) + ".";
        }

        /// <summary>
        /// Следующий код на том же уровне
        /// </summary>
        public static string CodeIncrement(string code)
        {
            return ChangeLastPart(code, 1);
        }

        /// <summary>
        /// Предыдущий код на том же уровне, null - если текущий первый
        /// </summary>
        public static string CodeDecrement(string code)
        {
            string[] parts = SplitCode(code);
            return parts.Length == 0 || int.Parse(parts[parts.Length - 1]) <= 1 ? null : ChangeLastPart(code, -1);
        }

        /// <summary>
        /// Уровень кода: число его частей
        /// </summary>
        public static int CodeLevel(this string code)
        {
            return SplitCode(code).Length;
        }

        /// <summary>
        /// Номер части кода на уровне level (с 1), null - если такого уровня нет
        /// </summary>
        public static int? GetCodePartNumberByLevel(this string code, int level)
        {
            string[] parts = SplitCode(code);
            return level >= 1 && level <= parts.Length ? int.Parse(parts[level - 1]) : (int?)null;
        }

        /// <summary>
        /// Наибольший код списка
        /// </summary>
        public static string GetLastCode<T>(IEnumerable<T> items) where T : class, ICodeComparsion<T>
        {
            return items.Select(p => p.Code).OrderBy(p => p, new ServiceCodeComparer()).LastOrDefault();
        }

        /// <summary>
        /// Наибольший код списка на указанном уровне
        /// </summary>
        public static string GetLastCodeByLevel<T>(IEnumerable<T> items, int levelId) where T : class, ICodeComparsion<T>
        {
            return GetLastCode(items.Where(p => p.LevelId == levelId));
        }
    }
}
