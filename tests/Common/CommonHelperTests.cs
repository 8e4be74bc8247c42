/*
 * Unit tests of the common helpers, run in the test domain without a client or database. They
 * cover the Russian plural form of a number and date comparison at a rounded part or within a
 * precision. They also cover the password hash, case-insensitive lookup in a form parameter list
 * and page selection over a queryable. Each test builds its input inline and checks exact results.
 */
using System;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using Xunit;

namespace Tests.Common
{
    public class CommonHelperTests
    {
        /// <summary>
        /// 1 takes the first form, 3 the second and 5 the third. 112 takes the third form even
        /// though it ends in 2, so the last two digits decide.
        /// </summary>
        [Theory]
        [InlineData(1, "год")]
        [InlineData(3, "года")]
        [InlineData(5, "лет")]
        [InlineData(112, "лет")]
        public void PluralFormFollowsTheLastDigitsOfTheNumber(int number, string expected)
        {
            Assert.Equal(expected, NumeralDeclensionHelper.GetPluralForm(number, "год", "года", "лет"));
        }

        [Fact]
        public void DatesCompareEqualWithinTheRoundedPart()
        {
            // The two dates share a month but differ in day, hour and minute.
            DateTime a = new DateTime(2020, 5, 10, 8, 30, 0);
            DateTime b = new DateTime(2020, 5, 28, 23, 0, 0);

            // Only month-level rounding makes these equal, so "mm" compares by month. "dd"
            // compares days, and 10 < 28 gives a negative result; null compares the full values,
            // and b is later, so the result is positive.
            Assert.Equal(0, DateTimeExtension.CompareTwoDatesWithRound(a, b, "mm"));
            Assert.True(DateTimeExtension.CompareTwoDatesWithRound(a, b, "dd") < 0);
            Assert.True(DateTimeExtension.CompareTwoDatesWithRound(b, a, null) > 0);
        }

        [Fact]
        public void DatesCompareEqualWithinThePrecision()
        {
            DateTime a = new DateTime(2020, 5, 10);

            // With "dd" and precision 2, 12 May is two days from 10 May and counts as equal. 13
            // May is three days later, so a is earlier; 7 May is three days before, so a is later.
            Assert.Equal(0, DateTimeExtension.CompareTwoDatesWithPrecision(a, new DateTime(2020, 5, 12), "dd", 2));
            Assert.True(DateTimeExtension.CompareTwoDatesWithPrecision(a, new DateTime(2020, 5, 13), "dd", 2) < 0);
            Assert.True(DateTimeExtension.CompareTwoDatesWithPrecision(a, new DateTime(2020, 5, 7), "dd", 2) > 0);
        }

        [Fact]
        public void HashIsUpperCaseHexOfMd5()
        {
            // The helper gives MD5 as 32 upper-case hex digits.
            Assert.Equal("202CB962AC59075B964B07152D234B70", HashHelper.ComputeHash("123"));
        }

        [Fact]
        public void FormParameterListLooksUpNamesIgnoringCase()
        {
            FormParameterList list = new FormParameterList("FRMBanks");
            // "Id" and "id" are the same name, so the second call updates the value to 8, which
            // "ID" then reads.
            list.AddOrUpdateValue("Id", 7);
            list.AddOrUpdateValue("id", 8);

            Assert.Equal("FRMBanks", list.FormName);
            Assert.Equal(8, list.GetValue("ID", 0));
            // A missing name gives the default passed in, and ValueByName gives an empty string
            // for it.
            Assert.Equal(-1, list.GetValue("Missing", -1));
            Assert.False(list.ContainsKey("Missing"));
            Assert.Equal(string.Empty, list.ValueByName("Missing"));
        }

        [Fact]
        public void PagingSelectsThePageAndFallsBackToTheFirst()
        {
            IQueryable<int> rows = Enumerable.Range(1, 25).AsQueryable();

            // With 25 rows, 10 per page and page 3, 20 rows are skipped and the remaining 5 (21 to
            // 25) are taken; TotalCount still counts all 25.
            PagingResult<int> last = PagingResult<int>.SelectPage(rows, new FormParameterList { new Parameter("PageRowCount", 10), new Parameter("CurrentPage", 3) });
            Assert.Equal(Enumerable.Range(21, 5), last.Result);
            Assert.Equal(25, last.TotalCount);

            FormParameterList beyond = new FormParameterList { new Parameter("PageRowCount", 10), new Parameter("CurrentPage", 4) };
            // Page 4 is past the 3 pages, so page 1 (rows 1 to 10) is given and CurrentPage in the
            // list passed in is rewritten to 1.
            PagingResult<int> first = PagingResult<int>.SelectPage(rows, beyond);
            Assert.Equal(Enumerable.Range(1, 10), first.Result);
            Assert.Equal(1, beyond.GetValue("CurrentPage", 0));
            // The page count rounds up: 25 rows at 10 per page give 3 pages.
            Assert.Equal(3, new PagingResult<int> { PageRowCount = 10, TotalCount = 25 }.PageCount);
        }

        [Fact]
        public void PagingKeepsThePageSizeOnTheLastPage()
        {
            PagingResult<int> last = PagingResult<int>.SelectPage(Enumerable.Range(1, 25).AsQueryable(), new FormParameterList { new Parameter("PageRowCount", 10), new Parameter("CurrentPage", 3) });
            // The page size stays 10 even though the last page holds only 5 rows.
            Assert.Equal(10, last.PageRowCount);
            Assert.Equal(3, last.PageCount);
        }

        [Fact]
        public void FormParameterListStoresAValueForAParameterReadBeforeItWasSet()
        {
            FormParameterList list = new FormParameterList("FRMBanks");
            // Reading an unset name through the indexer gives a parameter with a null Value
            // instead of throwing, and a later AddOrUpdateValue still stores into that name.
            Assert.Null(list["CurrentPage"].Value);
            list.AddOrUpdateValue("CurrentPage", 2);

            Assert.Equal(2, list.GetValue("CurrentPage", 0));
        }
    }
}
