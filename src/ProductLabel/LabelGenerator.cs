/*
 * Public entry point. The constructor stores the marker list in shared static state, replacing any
 * earlier list, and GetLabel rewrites the given template in place into a filled label.
 */
using ProductLabel.TemplateIDs;
using System.Collections.Generic;

namespace ProductLabel
{
    public class LabelGenerator
    {
        public LabelGenerator(List<Marker> markers)
        {
            Parameters.Markers = markers;
        }

        public void GetLabel(ILabelData labelData, ref string template)
        {
            new PreparingLabel().Prepare(labelData, ref template);
        }
    }
}
