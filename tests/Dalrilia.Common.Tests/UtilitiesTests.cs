/*
 * Checks the number format and mask strings, the error text built from an exception chain, and the
 * part-by-part version comparison in Utilities.
 */
using System;
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class UtilitiesTests
    {
        [Theory]
        [InlineData(2, true, "########0.##;(########0.##)")]
        [InlineData(2, false, "########0.00;(########0.00)")]
        [InlineData(0, true, "###,###,###,###,###,##0;(###,###,###,###,###,##0)")]
        public void ValueFormatBracketsNegatives(int decimalPlaces, bool trimZeros, string format)
        {
            Assert.Equal(format, Utilities.ValueFormat(decimalPlaces, trimZeros));
            // The one-argument call trims zeros: -1234.5 shows as (1234.5), where a 0.00 format
            // would give (1234.50).
            Assert.Equal("(1234.5)", (-1234.5).ToString(Utilities.ValueFormat(2)));
        }

        [Theory]
        [InlineData(2, true, "{double:-10.2}")]
        [InlineData(4, false, "{double:8.4}")]
        public void ValueMaskSetsDigitsAndSign(int decimalPlaces, bool allowNegative, string mask)
        {
            Assert.Equal(mask, Utilities.ValueMask(decimalPlaces, allowNegative));
        }

        [Fact]
        public void GetErrorMessageFollowsTheInnerException()
        {
            Exception e = new ApplicationException("Export failed", new InvalidOperationException("Sheet is locked"));

            // Each exception in the chain adds its type name and its message as lines joined by
            // newlines, outer exception first.
            Assert.Equal("ApplicationException\nExport failed\nInvalidOperationException\nSheet is locked", Utilities.GetErrorMessage(e));
        }

        [Fact]
        public void GetErrorMessageCutsToMaxLinesAndAddsTheStackTrace()
        {
            Exception e = new Exception("one\ntwo\nthree");

            // maxLines 2 keeps the type line and the first message line; 0 keeps all four lines.
            Assert.Equal("Exception\none", Utilities.GetErrorMessage(e, maxLines: 2));
            Assert.Equal("Exception\none\ntwo\nthree", Utilities.GetErrorMessage(e, maxLines: 0));
            try { throw e; }
            catch (Exception thrown)
            {
                // Only a thrown exception has a stack trace, so the test throws it and looks for
                // its own method name in the text.
                Assert.Contains(nameof(GetErrorMessageCutsToMaxLinesAndAddsTheStackTrace), Utilities.GetErrorMessage(thrown, true));
            }
        }

        [Theory]
        [InlineData("1.2", "1.10", -1)]
        [InlineData("1.2", "1.2.0", -1)]
        [InlineData("2.0.1", "2.0", 1)]
        [InlineData("3.4", "3.4", 0)]
        public void CompareVersionComparesEachNumber(string v1, string v2, int result)
        {
            Assert.Equal(result, Utilities.CompareVersion(v1, v2));
        }

        [Fact]
        public void CompareVersionThrowsOnANonNumberPart()
        {
            Assert.Throws<FormatException>(() => Utilities.CompareVersion("1.2", "1.beta"));
        }
    }
}
