/*
 * Holds a label's values as ready-to-print strings, with each price split into a whole part and a
 * two-digit fraction. The constructor resolves the governing marker for every property from the
 * template. LabelFilling later reads these properties by reflection under the dictionary's keys,
 * so those keys must match the property names.
 */
using ProductLabel.TemplateIDs;
using System.Collections.Generic;
using TemplateText;

namespace ProductLabel
{
    class Label : IGetProperties
    {
        Dictionary<string, Marker> _ids;

        public Label(string template)
        {
            // Reads Parameters.Markers, so the marker list must be set before any Label is
            // created.
            _ids = new LabelIDs(template).Get();
        }

        public string ProductName { get; set; }
        public string Currency { get; set; }
        public string Barcode { get; set; }
        public string MeasurmentUnit { get; set; }
        public string ProductSymbol { get; set; }
        public string Weight_Capacity { get; set; }
        public string PriceBruttoBeforePoint { get; set; }
        public string PriceBruttoAfterPoint { get; set; }
        public string PriceNettoBeforePoint { get; set; }
        public string PriceNettoAfterPoint { get; set; }
        public string ConversionPriceBeforePoint { get; set; }
        public string ConversionPriceAfterPoint { get; set; }

        public Dictionary<string, Marker> GetIDs()
        {
            return _ids;
        }
    }
}
