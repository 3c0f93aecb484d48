/*
 * Reads a template file as text in Windows code page 1250, first registering the code-pages
 * provider that supplies that encoding. Any failure returns an empty string instead of throwing.
 */
using ReadingFile;
using System.Text;

namespace ProductLabel
{
    public class LoadingTemplate
    {
        string _path;

        public LoadingTemplate(string path)
        {
            _path = path;
        }

        public string Get()
        {
            string template = string.Empty;

            try
            {
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                template = new FileReader(_path, Encoding.GetEncoding(1250)).Read();

            }
            catch
            {
                template = string.Empty;
            }

            return template;

        }
    }
}
