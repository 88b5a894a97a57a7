/*
 * Checks the `WebSiteURLMap` setting. Its default loads four named sites in order, and
 * `SerializableStringDictionary` writes XML equal to that default and reads it back to the same
 * pairs.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Gugulecus;
using Gugulecus.Properties;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void DefaultWebSiteURLMapLoadsTheFourSitesInOrder()
    {
        // Compares the keys as an ordered array, so the dictionary has to keep the order of the
        // XML entries.
        Assert.Equal(new[] { "Google", "goo辞書", "Wikipedia", "Uncyclopedia" },
            Settings.Default.WebSiteURLMap.Keys.ToArray());
        Assert.Equal("http://ja.wikipedia.org/wiki/$(Clipboard)", Settings.Default.WebSiteURLMap["Wikipedia"]);
    }

    [Fact]
    public void DictionaryWritesTheSettingsXmlFormAndReadsItBack()
    {
        string defaultXml = (string)Settings.Default.Properties["WebSiteURLMap"].DefaultValue;
        XmlSerializer serializer = new XmlSerializer(typeof(SerializableStringDictionary));
        SerializableStringDictionary map = (SerializableStringDictionary)serializer.Deserialize(new StringReader(defaultXml));
        StringWriter written = new StringWriter();
        serializer.Serialize(written, map);

        // Both sides go through `XElement.Parse` and `ToString`, so formatting differences between
        // the two strings do not cause a mismatch.
        Assert.Equal(XElement.Parse(defaultXml).ToString(), XElement.Parse(written.ToString()).ToString());
        SerializableStringDictionary readBack = (SerializableStringDictionary)serializer.Deserialize(new StringReader(written.ToString()));
        Assert.Equal(map.ToList(), readBack.ToList());
    }
}
