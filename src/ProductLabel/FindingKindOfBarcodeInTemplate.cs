/*
 * Picks the barcode marker a template uses. It takes the first marker, in list order, whose ID
 * occurs anywhere in the template text, and falls back to the first marker when none occurs.
 */
using ProductLabel.TemplateIDs;
using System.Collections.Generic;

namespace ProductLabel
{
    class FindingKindOfBarcodeInTemplate
    {
        List<Marker> _barcodeMarkers;
        string _template;

        public FindingKindOfBarcodeInTemplate(string template, List<Marker> barcodeMarkers)
        {
            _template = template;
            _barcodeMarkers = barcodeMarkers;
        }

        public Marker Find()
        {
            // An empty list throws ArgumentOutOfRangeException here.
            Marker marker = _barcodeMarkers[0];

            foreach (var barcodeMarker in _barcodeMarkers)
            {
                if(_template.IndexOf(barcodeMarker.ID) != -1)
                {
                    marker = barcodeMarker;
                    break;
                }
            }
            return marker;
        }
    }
}
