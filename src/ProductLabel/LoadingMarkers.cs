/*
 * Loads the marker list from an XML file whose Markers root holds Marker items inside a
 * MarkersArray element.
 */
using System.Collections.Generic;

namespace ProductLabel
{
    public class LoadingMarkers
    {
        string _path;

        public LoadingMarkers(string path)
        {
            _path = path;
        }

        public List<TemplateIDs.Marker> Get()
        {
            return new XmlDeserialization(_path).Load<TemplateIDs.Markers>().List;
        }
    }
}
