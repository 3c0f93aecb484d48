/*
 * Exposes the map from property names to markers that LabelFilling walks to find values.
 */
using ProductLabel.TemplateIDs;
using System.Collections.Generic;

namespace TemplateText
{
    public interface IGetProperties
    {
        Dictionary<string, Marker> GetIDs();
    }
}
