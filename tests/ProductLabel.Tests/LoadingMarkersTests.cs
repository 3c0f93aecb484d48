/*
 * Checks LoadingMarkers.Get. A temporary XML file with two markers must come back as two Marker
 * objects in file order with every field read, and a missing file must throw
 * FileNotFoundException.
 */
using System.IO;
using Xunit;

namespace ProductLabel.Tests
{
    /// <summary>
    /// Job 1: reading the marker definitions from an XML file.
    /// </summary>
    public class LoadingMarkersTests
    {
        [Fact]
        public void Get_ReadsEveryMarkerInOrder()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path,
                "<Markers><MarkersArray>" +
                "<Marker><ID>&lt;Waluta&gt;</ID><MaxSize>-1</MaxSize><MinSize>-1</MinSize><Name>Waluta</Name></Marker>" +
                "<Marker><Group>Kod_Kreskowy</Group><ID>&lt;Kod_Kreskowy_EAN8&gt;</ID><MaxSize>7</MaxSize><MinSize>7</MinSize>" +
                "<Name>Kod_Kreskowy_EAN8</Name><OnlyDigits>true</OnlyDigits><ComplementaryChar>48</ComplementaryChar>" +
                "<DeleteIncorrectChars>true</DeleteIncorrectChars></Marker>" +
                "</MarkersArray></Markers>");

            // The file is deleted before the assertions, so a failing assert does not leave it in
            // the temp folder.
            var markers = new LoadingMarkers(path).Get();
            File.Delete(path);

            Assert.Equal(2, markers.Count);
            // Elements absent from the first marker leave defaults: Group is null and OnlyDigits
            // is false.
            Assert.Null(markers[0].Group);
            // The escaped &lt; and &gt; in the XML come back as angle brackets.
            Assert.Equal("<Waluta>", markers[0].ID);
            Assert.Equal(-1, markers[0].MaxSize);
            Assert.Equal("Waluta", markers[0].Name);
            Assert.False(markers[0].OnlyDigits);
            Assert.Equal("Kod_Kreskowy", markers[1].Group);
            Assert.Equal("<Kod_Kreskowy_EAN8>", markers[1].ID);
            Assert.Equal(7, markers[1].MaxSize);
            Assert.Equal(7, markers[1].MinSize);
            Assert.Equal("Kod_Kreskowy_EAN8", markers[1].Name);
            Assert.True(markers[1].OnlyDigits);
            // ComplementaryChar is stored as the character code 48 and read as the character '0'.
            Assert.Equal('0', markers[1].ComplementaryChar);
            Assert.True(markers[1].DeleteIncorrectChars);
        }

        [Fact]
        public void Get_MissingFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => new LoadingMarkers(Path.Combine(Path.GetTempPath(), "no-such-markers.xml")).Get());
        }
    }
}
