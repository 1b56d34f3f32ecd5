/*
 * Checks that DataField<float> reads back from XML correctly. One test reads an empty element
 * followed by a filled one through the same reader. The other round-trips a value through
 * XmlSerializer while the thread uses a culture with a comma decimal separator.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Xunit;

namespace GALVOTIX.SyvaTro.Data.Tests
{
    public class DataFieldTests
    {
        public class Fields
        {
            public DataField<float> Empty;
            public DataField<float> Speed;
        }

        /// <summary>
        /// A new serializer reads the text written by another one, so the result depends only on
        /// the XML and not on any serializer state.
        /// </summary>
        private static Fields RoundTrip(Fields fields)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(Fields)).Serialize(writer, fields);
            return (Fields)new XmlSerializer(typeof(Fields)).Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void AFieldWithoutValueReadsBackEmptyAndTheNextFieldKeepsItsValue()
        {
            XmlReader reader = XmlReader.Create(new StringReader("<Fields><Empty /><Speed IsValid=\"True\" Type=\"Measured\">61.5</Speed></Fields>"));
            reader.ReadStartElement("Fields");
            DataField<float> empty = new DataField<float>();
            DataField<float> speed = new DataField<float>();

            // Both fields read from one reader in turn. The empty element must be consumed fully,
            // or Speed would read from the wrong position.
            empty.ReadXml(reader);
            speed.ReadXml(reader);

            Assert.False(empty.HasValue);
            Assert.Equal(61.5f, speed.Value);
            Assert.Equal(DataFieldType.Measured, speed.Type);
        }

        [Fact]
        public void AFieldWrittenUnderACommaCultureReadsBack()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting writes 61.5 as 61,5, so this test catches a value written or
            // parsed with the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Fields back = RoundTrip(new Fields { Speed = new DataField<float>(61.5f, DataFieldType.Measured) });

                Assert.Equal(61.5f, back.Speed.Value);
            }
            finally
            {
                // The culture is restored in finally, so a failing assert does not leave later
                // tests on this thread running under de-DE.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
