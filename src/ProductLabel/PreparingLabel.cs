/*
 * Runs four template stages in order on the caller's string: turn sample texts into marker IDs,
 * drop conversion-price markers when that price is unusable, build the validated Label, and put
 * its values in place of the remaining marker IDs. Mapping reads the template after parsing, so
 * barcode detection sees the parsed marker IDs.
 */
using ProductLabel.Parser;
using TemplateText;

namespace ProductLabel
{
    class PreparingLabel
    {
        public void Prepare(ILabelData labelData, ref string template)
        {
            ParseTemplate(ref template);
            FormatingTemplate(labelData, ref template);
            Label label = MapLabelDataToLabel(labelData, ref template);
            FillLabel(label, ref template);
        }

        private void ParseTemplate(ref string template)
        {
            new TemplateParser().Parse(ref template);
        }

        private void FormatingTemplate(ILabelData labelData, ref string template)
        {
            new TemplateFormating().Do(ref template, labelData);
        }

        private Label MapLabelDataToLabel(ILabelData labelData, ref string template)
        {
            return new LabelDataToLabelMapper(template).Map(labelData);
        }

        void FillLabel(Label label, ref string template)
        {
            new LabelFilling().Do<Label>(ref template, label);
        }
    }
}
