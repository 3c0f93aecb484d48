/*
 * Applies template changes that depend on label data; its one step removes conversion-price
 * markers when that price is unusable.
 */
namespace TemplateText
{
    class TemplateFormating
    {
        public void Do(ref string template, ProductLabel.ILabelData labelData)
        {
            new ProductLabel.Formating.ConversionPriceFormating().Format(ref template, labelData.ConversionPrice);
        }
    }
}
