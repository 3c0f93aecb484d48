/*
 * Accepts a price only if formatting it with two decimals and parsing it back gives the same
 * value. Both steps use the current culture.
 */
namespace TemplateText
{
    class PriceFormat
    {
        public bool CheckIfCorrect(decimal conversionPrice)
        {
            bool isPriceCorrect = false;

            try
            {
                string stringPrice = conversionPrice.ToString("0.00");

                decimal parsedPrice = decimal.Parse(stringPrice);

                if (conversionPrice == parsedPrice)
                {
                    isPriceCorrect = true;
                }
            }
            catch
            {
                isPriceCorrect = false;
            }

            return isPriceCorrect;
        }
    }
}
