/*
 * Reports whether every character is a digit. An empty string counts as all digits, and
 * char.IsDigit also accepts non-ASCII Unicode decimal digits.
 */
namespace ProductLabel
{
    class OnlyDigitChecker
    {
        public bool Check(string property)
        {
            bool isOnlyDigits = true;

            foreach (char item in property)
            {
                if (!char.IsDigit(item))
                {
                    isOnlyDigits = false;
                    break;
                }
            }

            return isOnlyDigits;
        }
    }
}
