/*
 * Replaces each marker's ID in the text with the value of the property named by its key, read by
 * reflection.
 */
using ProductLabel.TemplateIDs;
using System;

namespace TemplateText
{
    class LabelFilling
    {
        public void Do<T>(ref string input, object assortment) where T : IGetProperties
        {
            T label = (T)assortment;

            foreach (var item in label.GetIDs())
            {
                // A key with no matching property, a null property value or a null marker throws
                // here.
                input = input.Replace(item.Value.ID, GetValue(assortment, item.Key).ToString());
            }
        }

        public object GetValue(object assortment, string property)
        {
            return assortment.GetType().GetProperty(property).GetValue(assortment, null);
        }
    }
}
