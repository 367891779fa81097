/*
 * Checks with xUnit that a new Config starts with fixed defaults and that its Persistent settings
 * survive XML serialization. Both tests share one XmlSerializer for Persistent. The second test
 * writes changed values to a string, reads them back through Load, then loads a document that
 * holds only BaudRate.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace VideoGhostControl.Tests
{
    public class ConfigTests
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Persistent));

        private static Persistent Load(string xml)
        {
            return (Persistent)Serializer.Deserialize(new StringReader(xml));
        }

        [Fact]
        public void NewConfigStartsWithDefaults()
        {
            var config = new Config();

            Assert.Equal("19AE", config.Vid);
            Assert.Equal(string.Empty, config.UserSettingsFolder);
            Assert.NotNull(config.persistent);
            Assert.Equal(38400, config.persistent.BaudRate);
            Assert.Equal(YesNo.Yes, config.persistent.EnableSerial);
            Assert.Equal(YesNo.No, config.persistent.Encryption);
            Assert.Equal(UsbModes.None, config.persistent.UsbMode);
            Assert.Equal(YesNo.No, config.persistent.DisableLogging);
            Assert.Equal(ImageResize.None, config.persistent.Resize);
        }

        [Fact]
        public void PersistentSettingsAreKeptAcrossRuns()
        {
            var saved = new Config().persistent;
            saved.Encryption = YesNo.Yes;
            saved.AutoBrightness = false;
            saved.Brightness = 42;
            // Month 13 shows the round trip keeps a value past twelve unchanged.
            saved.Month = 13;
            var writer = new StringWriter();
            Serializer.Serialize(writer, saved);

            var loaded = Load(writer.ToString());
            Assert.Equal(YesNo.Yes, loaded.Encryption);
            Assert.False(loaded.AutoBrightness);
            Assert.Equal(42, loaded.Brightness);
            Assert.Equal(13, loaded.Month);

            // XmlSerializer builds Persistent through its parameterless constructor and sets only
            // the elements present. Every other field therefore keeps its default, for example
            // Quality 7.
            var partial = Load("<Persistent><BaudRate>9600</BaudRate></Persistent>");
            Assert.Equal(9600, partial.BaudRate);
            Assert.Equal(7, partial.Quality);
            Assert.True(partial.AutoBrightness);
            Assert.Equal(YesNo.Yes, partial.EnableSerial);
        }
    }
}
