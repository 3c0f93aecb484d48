/*
 * Process-wide static holder of the marker list, shared by every generator, lookup and formatting
 * step.
 */
using ProductLabel.TemplateIDs;
using System.Collections.Generic;

namespace ProductLabel
{
    class Parameters
    {
        static List<Marker> _markers;

        public static List<Marker> Markers
        {
            get { return _markers; }
            set { _markers = value; }
        }
    }
}
