/*
 * Removes the conversion-price markers from a template when the conversion price cannot be shown,
 * so the later filling step leaves no text in their place. The markers are taken by Group from the
 * shared Parameters.Markers list, which must be loaded first. Format rewrites the caller's string
 * through ref.
 */
using System;
using System.Collections.Generic;
using TemplateText;

namespace ProductLabel.Formating
{
    class ConversionPriceFormating
    {
        public void Format(ref string template, decimal conversionPrice)
        {
            if (CheckIfConversionPriceShouldBeRemovedFromTemplate(conversionPrice))
            {
                List<TemplateIDs.Marker> conversionPriceMarkers = Parameters.Markers.FindAll(p => p.Group == "Cena_Przelicznikowa_Stale");

                foreach (var conversionPriceMarker in conversionPriceMarkers)
                {
                    template = template.Replace(conversionPriceMarker.ID, string.Empty);
                }
            }
        }

        private bool CheckIfConversionPriceShouldBeRemovedFromTemplate(decimal conversionPrice)
        {
            bool remove = false;

            // A price is dropped when it is zero or negative, or when it has more than two
            // decimals: 1.234 is dropped, 1.5 is kept.
            if(conversionPrice <= 0 || !CheckIfPriceHasCorrectFormat(conversionPrice))
            {
                remove = true;
            }

            return remove;
        }

        private bool CheckIfPriceHasCorrectFormat(decimal conversionPrice)
        {
            return new PriceFormat().CheckIfCorrect(conversionPrice);
        }
    }
}
