/*
 * Converts raw label data into a Label of validated strings for one template. Each property's
 * marker is looked up by its nameof name in the Label's dictionary, so those keys must stay equal
 * to the property names. Each value is then cleared, trimmed or padded by LabelDataValidator under
 * that marker's rules. Each price is split into its integer part and a two-digit fraction before
 * validation, and each half is validated on its own.
 */
namespace ProductLabel
{
    class LabelDataToLabelMapper
    {
        LabelDataValidator _labelDataValidator;
        string _template;

        public LabelDataToLabelMapper(string template)
        {
            _labelDataValidator = new LabelDataValidator();
            this._template = template;
        }

        public Label Map(ILabelData labelData)
        {
            // A new Label is built on every call, so marker lookup and barcode detection run again
            // against this template each time.
            Label label = new Label(_template);

            // Every marker named in LabelIDs must exist, because the validator reads that marker's
            // settings; a null text value throws there once a size or digit rule applies.
            label.ProductName = _labelDataValidator.GetProperty(labelData.ProductName, label.GetIDs()[nameof(label.ProductName)]);
            label.ProductSymbol = _labelDataValidator.GetProperty(labelData.ProductSymbol, label.GetIDs()[nameof(label.ProductSymbol)]);
            label.Barcode = _labelDataValidator.GetProperty(labelData.Barcode, label.GetIDs()[nameof(label.Barcode)]);
            label.Currency = _labelDataValidator.GetProperty(labelData.Currency, label.GetIDs()[nameof(label.Currency)]);
            label.MeasurmentUnit = _labelDataValidator.GetProperty(labelData.MeasurmentUnit, label.GetIDs()[nameof(label.MeasurmentUnit)]);
            label.Weight_Capacity = _labelDataValidator.GetProperty(labelData.Weight_Capacity, label.GetIDs()[nameof(label.Weight_Capacity)]);

            // For 12.99 the parts are "12" and "99"; for 12.5 they are "12" and "50".
            label.PriceBruttoBeforePoint = _labelDataValidator.GetProperty(GetPriceBeforePoint(labelData.PriceBrutto), label.GetIDs()[nameof(label.PriceBruttoBeforePoint)]);
            label.PriceBruttoAfterPoint = _labelDataValidator.GetProperty(GetPriceAfterPoint(labelData.PriceBrutto), label.GetIDs()[nameof(label.PriceBruttoAfterPoint)]);
            label.PriceNettoBeforePoint = _labelDataValidator.GetProperty(GetPriceBeforePoint(labelData.PriceNetto), label.GetIDs()[nameof(label.PriceNettoBeforePoint)]);
            label.PriceNettoAfterPoint = _labelDataValidator.GetProperty(GetPriceAfterPoint(labelData.PriceNetto), label.GetIDs()[nameof(label.PriceNettoAfterPoint)]);
            label.ConversionPriceBeforePoint = _labelDataValidator.GetProperty(GetPriceBeforePoint(labelData.ConversionPrice), label.GetIDs()[nameof(label.ConversionPriceBeforePoint)]);
            label.ConversionPriceAfterPoint = _labelDataValidator.GetProperty(GetPriceAfterPoint(labelData.ConversionPrice), label.GetIDs()[nameof(label.ConversionPriceAfterPoint)]);


            return label;
        }

        /// <summary>
        /// The price is rounded to two decimals first, so 12.995 gives "13", and the cast then
        /// truncates toward zero: 12.99 gives "12". A value beyond the int range throws
        /// OverflowException.
        /// </summary>
        string GetPriceBeforePoint(decimal price)
        {
            return ((int)decimal.Round(price, 2)).ToString();
        }

        string GetPriceAfterPoint(decimal price)
        {
            // Rounding uses banker's rounding: 12.345 rounds to 12.34, whose fraction is 0.34.
            // Rounding the whole price carries 12.995 into 13.00, as GetPriceBeforePoint does.
            decimal priceAfterPoint = decimal.Round(price, 2) % 1;

            // Multiplying by 100 turns 0.05 into 5.00, and the "00" format pads it to "05".
            return (priceAfterPoint * 100).ToString("00");
        }
    }
}
