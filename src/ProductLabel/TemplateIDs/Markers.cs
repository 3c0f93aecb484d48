/*
 * XML root wrapper: a Markers element holding a MarkersArray list of Marker items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ProductLabel.TemplateIDs
{
    [XmlInclude(typeof(Marker))]
    [XmlRoot("Markers")]
    public class Markers
    {
        [XmlArray("MarkersArray"), XmlArrayItem("Marker")]
        public List<Marker> List = new List<Marker>();
    }
}
