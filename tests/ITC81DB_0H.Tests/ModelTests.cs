/*
 * Unit checks for the conversion helpers and the barcode lookup, with no program window or board
 * involved. HelperTests feeds digit strings to Helper and checks the weights, the zero-filled
 * text, the status enums and the checksum it produces. BarcodeTests builds a Barcode over a small
 * product collection and checks which status and product number GetData reports for what SetData
 * queued.
 */
using System.Collections.ObjectModel;
using ITC81DB_0H;
using Xunit;

namespace ITC81DB_0H.Tests
{
    public class HelperTests
    {
        [Fact]
        public void BoardDigitsBecomeWeightsAndBack()
        {
            // The digits are scaled by the decimal places, so "1500" with one place is 1500 / 10 =
            // 150.0. The next lines show that leading spaces and a minus sign are accepted and
            // that non-digit text gives 0.
            Assert.Equal(150.0, Helper.StringToWeight("1500", 1), 6);
            Assert.Equal(-12.34, Helper.StringToWeight(" -1234", 2), 6);
            Assert.Equal(0.0, Helper.StringToWeight("ab", 1));
            Assert.Equal("150.0", Helper.StringToDecimalPlaces("1500", 1));
            Assert.Equal("1.000000", Helper.DoubleToString(1.0, 6));
            Assert.Equal("12", Helper.DoubleToString(12.0, 0));
        }

        [Fact]
        public void ZeroFillKeepsTheSignInFront()
        {
            // The sign counts toward the six characters and stays first, so "-12.5" is padded
            // after the sign to "-012.5".
            Assert.Equal("0150.0", Helper.StringZeroFillDigits6("150.0"));
            Assert.Equal("-012.5", Helper.StringZeroFillDigits6("-12.5"));
            Assert.Equal("0007", Helper.StringZeroFillDigits4("7"));
            // Input already longer than the width comes back unchanged, not cut.
            Assert.Equal("12345678", Helper.StringZeroFillDigits7("12345678"));
        }

        [Fact]
        public void StatusCodesMapToTheEnumsAndUnknownIsEmpty()
        {
            // Known two-digit codes map to their enum value, and any unknown code maps to Empty
            // rather than throwing.
            Assert.Equal(DataStore.JudgmentStatus.Over, Helper.StringToJudgmentStatus("03"));
            Assert.Equal(DataStore.JudgmentStatus.Empty, Helper.StringToJudgmentStatus("99"));
            Assert.Equal(DataStore.WeightStatus.CalWait, Helper.StringToWeightStatus("08"));
            Assert.Equal(DataStore.WeightStatus.Empty, Helper.StringToWeightStatus("x1"));
        }

        [Fact]
        public void ChecksumIsTheLowByteOfTheSum()
        {
            // The expected byte is worked out here: 0x02 + 0x30 + 0xFF + 0xFF = 0x230, whose low
            // byte is 0x30. Adding the trailing zero would not change it.
            Assert.Equal((byte)((0x02 + 0x30 + 0xFF + 0xFF) & 0xFF), Helper.ChecksumCalculator(new byte[] { 0x02, 0x30, 0xFF, 0xFF, 0 }));
        }
    }

    public class BarcodeTests
    {
        /// <summary>
        /// Builds a Barcode whose products carry the given lot numbers in order, passing the number
        /// of lots as the product count.
        /// </summary>
        private static Barcode WithLots(params string[] lots)
        {
            var items = new Collection<ProductItem>();
            foreach (var lot in lots)
                items.Add(new ProductItem { LotNo = lot });
            return new Barcode(items, lots.Length);
        }

        [Fact]
        public void LastFourteenCharactersPickTheProduct()
        {
            var barcode = WithLots("AAA", "12345678901234", "BBB");
            int productNo = 0;
            // Only the last fourteen characters must match a lot number. Here they match the
            // second lot, which GetData reports 1-based as product 2.
            barcode.SetData("XXXXXX12345678901234");
            Assert.Equal(BarcodeStatus.Normal, barcode.GetData(ref productNo));
            Assert.Equal(2, productNo);
        }

        [Fact]
        public void UnknownCodeNoReadAndEmptyQueue()
        {
            var barcode = WithLots("AAA");
            int productNo = -1;
            // With nothing queued, GetData returns None and still sets the product number to 0.
            Assert.Equal(BarcodeStatus.None, barcode.GetData(ref productNo));
            Assert.Equal(0, productNo);
            barcode.SetData("ZZZ");
            Assert.Equal(BarcodeStatus.NoMatch, barcode.GetData(ref productNo));
            // The unmatched code is removed before the next one is queued, so the following
            // GetData reads the "NoRead" text, which has its own status instead of NoMatch.
            barcode.BarcodeDequeue();
            barcode.SetData("NoRead");
            Assert.Equal(BarcodeStatus.NoRead, barcode.GetData(ref productNo));
        }
    }
}
