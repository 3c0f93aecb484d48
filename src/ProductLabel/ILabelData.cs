/*
 * Input for one product label: the text fields and three decimal prices that are split, validated
 * against template markers and printed.
 */
namespace ProductLabel
{
    public interface ILabelData
    {
        string ProductName { get; set; }
        string Currency { get; set; }
        string Barcode { get; set; }
        string MeasurmentUnit { get; set; }
        string ProductSymbol { get; set; }
        string Weight_Capacity { get; set; }
        decimal PriceBrutto { get; set; }
        decimal PriceNetto { get; set; }
        decimal ConversionPrice { get; set; }
    }
}
