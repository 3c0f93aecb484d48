/*
 * Builds the map from Label property names to the markers that govern them, drawn from the shared
 * Parameters.Markers list. Most entries match a single marker by Name. The barcode entry instead
 * gathers every marker in the barcode group and lets the template text decide which one applies.
 * List.Find returns null when no marker has the given name, so the map can hold null values.
 */
using ProductLabel.TemplateIDs;
using System.Collections.Generic;

namespace ProductLabel
{
    class LabelIDs
    {
        string _template;
        List<Marker> _markers;

        public LabelIDs(string template)
        {
            _template = template;
            // Captures the static list at construction, so Parameters.Markers must already be set.
            _markers = Parameters.Markers;
        }

        /// <summary>
        /// Keys must equal Label property names, since the mapper indexes by nameof and
        /// LabelFilling reads properties by key.
        /// </summary>
        public Dictionary<string, Marker> Get()
        {
            return new Dictionary<string, Marker>()
            {
                {  "ProductName", _markers.Find(p => p.Name == "Nazwa_Produktu") },
                {  "ProductSymbol", _markers.Find(p => p.Name == "Symbol_Produktu") },
                {  "Currency", _markers.Find(p => p.Name == "Waluta") },
                {  "Barcode", GetMarkerForBarcode(_markers.FindAll(p => p.Group == "Kod_Kreskowy")) },
                {  "MeasurmentUnit", _markers.Find(p => p.Name == "Jednostka_Podstawowa") },
                {  "Weight_Capacity", _markers.Find(p => p.Name == "Waga_Objetosc") },
                {  "PriceBruttoBeforePoint", _markers.Find(p => p.Name =="Cena_Brutto_Przed_Przecinkiem") },
                {  "PriceBruttoAfterPoint", _markers.Find(p => p.Name =="Cena_Brutto_Po_Przecinku") },
                {  "PriceNettoBeforePoint", _markers.Find(p => p.Name =="Cena_Netto_Przed_Przecinkiem") },
                {  "PriceNettoAfterPoint", _markers.Find(p => p.Name =="Cena_Netto_Po_Przecinku") },
                {  "ConversionPriceBeforePoint", _markers.Find(p => p.Name =="Cena_Przelicznikowa_Przed_Przecinkiem") },
                {  "ConversionPriceAfterPoint", _markers.Find(p => p.Name =="Cena_Przelicznikowa_Po_Przecinku") },



            };
        }

        Marker GetMarkerForBarcode(List<Marker> barcodeMarkers)
        {
            return new FindingKindOfBarcodeInTemplate(_template, barcodeMarkers).Find();
        }
    }
}
