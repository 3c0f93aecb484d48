/*
 * Applies a marker's content rules to one property value. It first blanks the value if the marker
 * demands digits and any other character appears, then fits the length to MaxSize and then
 * MinSize. A limit of -1 turns that check off, and any other limit is used through Math.Abs.
 * DeleteIncorrectChars chooses between blanking an out-of-range value and trimming or padding it.
 */
using ProductLabel.TemplateIDs;
using System;

namespace ProductLabel
{
    class LabelDataValidator
    {
        public string GetProperty(string propertyValue, Marker marker)
        {
            // The order matters: a value blanked here can still be padded below, so "12a" with
            // OnlyDigits, MinSize 5, pad '0' and no deletion becomes "00000".
            ClearPropertyIfContainsIncorrectChars( ref propertyValue ,marker);
            CompletePropertyToValidSize(ref propertyValue, marker);
            
            return propertyValue;
        }

        void CompletePropertyToValidSize(ref string propertyValue, Marker marker)
        {
            int sizeDifference = 0;

            if (marker.MaxSize != -1)
            {
                if (propertyValue.Length > Math.Abs(marker.MaxSize))
                {
                    if (marker.DeleteIncorrectChars)
                    {
                        propertyValue = string.Empty;
                    }
                    else
                    {
                        sizeDifference = propertyValue.Length - Math.Abs(marker.MaxSize);
                        // Keeps the leftmost characters: "ABCDEFG" with MaxSize 5 drops two and
                        // gives "ABCDE".
                        propertyValue = propertyValue.Remove(propertyValue.Length - sizeDifference, sizeDifference);
                    }

                }
            }

            if (marker.MinSize != -1)
            {
                if (propertyValue.Length < Math.Abs(marker.MinSize))
                {
                    if (marker.DeleteIncorrectChars)
                    {
                        propertyValue = string.Empty;
                    }
                    else
                    {
                        sizeDifference = Math.Abs(marker.MinSize) - propertyValue.Length;
                        // Pads on the left: "42" with MinSize 5 and pad '0' becomes "00042".
                        propertyValue = propertyValue.PadLeft(propertyValue.Length + sizeDifference, marker.ComplementaryChar);
                    }
                }
            }
        }

        void ClearPropertyIfContainsIncorrectChars(ref string property, Marker marker)
        {
            if (marker.OnlyDigits)
            {
                if (!CheckIfPropertyContainsOnlyDigit(property))
                {
                    property = string.Empty;
                }
            }

        }

        bool CheckIfPropertyContainsOnlyDigit(string property)
        {
            return new OnlyDigitChecker().Check(property);
        }
    }
}
