using System.IO;
using Xunit;

namespace ProductLabel.Tests
{
    /// <summary>
    /// Job 2: reading a template saved in code page 1250.
    /// </summary>
    public class LoadingTemplateTests
    {
        [Fact]
        public void Get_DecodesCodePage1250()
        {
            string path = Path.GetTempFileName();
            // "Objętość zł" as cp1250 bytes: ę = 0xEA, ś = 0x9C, ć = 0xE6, ł = 0xB3.
            File.WriteAllBytes(path, new byte[] { 0x4F, 0x62, 0x6A, 0xEA, 0x74, 0x6F, 0x9C, 0xE6, 0x20, 0x7A, 0xB3 });

            string template = new LoadingTemplate(path).Get();
            File.Delete(path);

            Assert.Equal("Objętość zł", template);
        }

        [Fact]
        public void Get_MissingFileGivesEmptyString()
        {
            Assert.Equal(string.Empty, new LoadingTemplate(Path.Combine(Path.GetTempPath(), "no-such-template.zpl")).Get());
        }
    }
}
