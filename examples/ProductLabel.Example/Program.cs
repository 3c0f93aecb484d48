using System;
using System.IO;

namespace ProductLabel.Example
{
    /// <summary>
    /// Fills a raw template (first argument, default label.zpl beside the program) with one sample
    /// product and writes the label to standard output.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            string templatePath = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "label.zpl");

            var markers = new LoadingMarkers(Path.Combine(AppContext.BaseDirectory, "Markers.xml")).Get();
            string template = new LoadingTemplate(templatePath).Get();

            if (template.Length == 0)
            {
                Console.Error.WriteLine("No template could be read from " + templatePath);
                return 1;
            }

            new LabelGenerator(markers).GetLabel(new SampleProduct(), ref template);
            Console.Write(template);

            return 0;
        }
    }

    /// <summary>
    /// The caller's product data.
    /// </summary>
    class SampleProduct : ILabelData
    {
        public string ProductName { get; set; } = "Masło ekstra";
        public string Currency { get; set; } = "zł";
        public string Barcode { get; set; } = "590123412345";
        public string MeasurmentUnit { get; set; } = "szt.";
        public string ProductSymbol { get; set; } = "MAS-200";
        public string Weight_Capacity { get; set; } = "200 g";
        public decimal PriceBrutto { get; set; } = 7.49m;
        public decimal PriceNetto { get; set; } = 6.94m;
        public decimal ConversionPrice { get; set; } = 37.45m;
    }
}
