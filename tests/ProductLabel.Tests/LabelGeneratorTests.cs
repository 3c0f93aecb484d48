/*
 * Checks label filling end to end. Each test loads the marker list, may change one marker's rules,
 * fills a small template through LabelGenerator.GetLabel and compares the whole returned string.
 * The cases cover prices split into whole and fractional parts, rounding carry, erased
 * conversion-price markers, choosing the barcode marker found in the template, and the digit,
 * padding, truncation and deletion rules.
 */
using ProductLabel.TemplateIDs;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Xunit;

namespace ProductLabel.Tests
{
    /// <summary>
    /// Job 3 with the shipped Markers.xml. Parameters.Markers is process-wide, so every test that
    /// builds a label stays in this one class.
    /// </summary>
    public class LabelGeneratorTests
    {
        class LabelData : ILabelData
        {
            public string ProductName { get; set; } = "Masło";
            public string Currency { get; set; } = "zł";
            public string Barcode { get; set; } = "AB-12";
            public string MeasurmentUnit { get; set; } = "szt.";
            public string ProductSymbol { get; set; } = "MAS-1";
            public string Weight_Capacity { get; set; } = "200 g";
            public decimal PriceBrutto { get; set; } = 3.05m;
            public decimal PriceNetto { get; set; } = 12.99m;
            public decimal ConversionPrice { get; set; } = 15.25m;
        }

        /// <summary>
        /// Loads a new marker list from the copy of Markers.xml in the test output directory on
        /// each call, so an edit made through editMarkers applies to a list no other call loaded.
        /// </summary>
        static string Generate(string template, LabelData data, Action<List<Marker>> editMarkers = null)
        {
            var markers = new LoadingMarkers(Path.Combine(AppContext.BaseDirectory, "Markers.xml")).Get();
            editMarkers?.Invoke(markers);

            // GetLabel writes the finished label back through the ref parameter, which is why the
            // local is what gets returned.
            new LabelGenerator(markers).GetLabel(data, ref template);
            return template;
        }

        [Fact]
        public void GetLabel_FillsRawTemplate()
        {
            string template = "^XA^CI28!105\n^FDnazwa_^FS^FDsymbol_^FS^FDmo_^FS\n^FDbzl_,b_ pl_/_jm_^FS^FDnzl_,n_^FS^FDjzl_,j_^FS\n"
                + "^BY2,\"128M\"^BCN,80,Y,N^FD>;99999999999999^FS^XZ";

            string label = Generate(template, new LabelData());

            // 3.05 splits into "3" and "05"; 12.99 keeps its whole part "12".
            Assert.Equal("^XA^CI31\n^FDMasło^FS^FDMAS-1^FS^FD200 g^FS\n^FD3,05 zł/szt.^FS^FD12,99^FS^FD15,25^FS\n"
                + "^BY2,\"128\"^BCN,80,Y,N,N,A^FDAB-12^FS^XZ", label);
        }

        [Fact]
        public void GetLabel_CarriesRoundedFractionIntoWholePart()
        {
            // 12.995 rounds to 13.00 at two places, so the whole part becomes 13 and the fraction
            // 00 instead of 12 and 99.
            Assert.Equal("^FD13,00^FS", Generate("^FDnzl_,n_^FS", new LabelData { PriceNetto = 12.995m }));
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1.505")]
        public void GetLabel_InvalidConversionPriceErasesItsMarkers(string conversionPrice)
        {
            var data = new LabelData { ConversionPrice = decimal.Parse(conversionPrice, CultureInfo.InvariantCulture) };

            // Both zero and 1.505 expect jzl_ and j_ to be replaced by nothing, leaving only the
            // literal comma between them.
            Assert.Equal("^FD,^FS", Generate("^FDjzl_,j_^FS", data));
        }

        [Fact]
        public void GetLabel_UsesTheBarcodeMarkerFoundInTemplate()
        {
            // The first marker (EAN13, 12 digits) would pad this to twelve digits.
            Assert.Equal("^FD1234567^FS", Generate("^FD7777777^FS", new LabelData { Barcode = "1234567890" }));
        }

        [Fact]
        public void GetLabel_AppliesMarkerRules()
        {
            const string ean13 = "^FD222222222222^FS";
            Action<List<Marker>> deleteIncorrect = markers => markers.Find(p => p.Name == "Kod_Kreskowy_EAN13").DeleteIncorrectChars = true;

            // OnlyDigits set on the name marker makes a value containing a letter come out empty.
            Assert.Equal("^FD^FS", Generate("^FDnazwa_^FS", new LabelData { ProductName = "12a" },
                markers => markers.Find(p => p.Name == "Nazwa_Produktu").OnlyDigits = true));
            // Three digits are padded on the left with zeros up to twelve, and thirteen are cut to
            // the first twelve; with DeleteIncorrectChars set, either wrong length erases the
            // value instead.
            Assert.Equal("^FD000000000123^FS", Generate(ean13, new LabelData { Barcode = "123" }));
            Assert.Equal("^FD123456789012^FS", Generate(ean13, new LabelData { Barcode = "1234567890123" }));
            Assert.Equal("^FD^FS", Generate(ean13, new LabelData { Barcode = "1234567890123" }, deleteIncorrect));
            Assert.Equal("^FD^FS", Generate(ean13, new LabelData { Barcode = "123" }, deleteIncorrect));
        }
    }
}
