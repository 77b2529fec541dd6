/*
 * Exercises Serializer and XmlSchemaSetCollectionReader on a small Sample graph whose types
 * implement IRestoreActions and flag themselves when RestoreActions runs. Each test that validates
 * builds its own reader, with a newer schema set added before an older one. The tests check that
 * current XML passes, that XML only the older set fits still reads, and that XML no set fits is
 * refused. Others cover the plain round trip, control characters, the reader's cursor and a schema
 * resource that is not found.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Xunit;

namespace MelvoNex.Tests {
    public class Sample : IRestoreActions {
        public string Name { get; set; }
        public int Count { get; set; }
        public List<SampleChild> Children { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag out of the XML, so a true value after reading can only come
        /// from RestoreActions being called.
        /// </summary>
        [XmlIgnore]
        public bool Restored { get; private set; }

        public void RestoreActions() => Restored = true;
    }

    public class SampleChild : IRestoreActions {
        public string Name { get; set; }

        [XmlIgnore]
        public bool Restored { get; private set; }

        public void RestoreActions() => Restored = true;
    }

    public class SerializerTests {
        /// <summary>
        /// A fresh reader per call means no test inherits another test's cursor position.
        /// </summary>
        private static XmlSchemaSetCollectionReader<Sample> NewThenOld()
        {
            var reader = new XmlSchemaSetCollectionReader<Sample>();
            reader.Add(new List<string> { "MelvoNex.Tests.Sample.New.xsd" });
            reader.Add(new List<string> { "MelvoNex.Tests.Sample.Old.xsd" });
            return reader;
        }

        [Fact]
        public void RoundTripRestoresEveryObjectOfTheGraph()
        {
            var xml = Serializer.SerializeObject(new Sample { Name = "Pump", Count = 3, Children = new List<SampleChild> { new SampleChild { Name = "A" } } });

            var sample = Serializer.DeserializeObject<Sample>(xml);

            Assert.StartsWith("<?xml", xml);
            Assert.Equal("Pump", sample.Name);
            Assert.Equal(3, sample.Count);
            Assert.Equal("A", sample.Children[0].Name);
            // Both the parent and the child are flagged, so deserializing calls RestoreActions on
            // nested objects too.
            Assert.True(sample.Restored);
            Assert.True(sample.Children[0].Restored);
        }

        [Fact]
        public void ControlCharacterIsDroppedAndEscapedTextKept()
        {
            // The &#x1; character reference is expected to vanish from Name, while &amp; is
            // decoded to a plain ampersand.
            var sample = Serializer.DeserializeObject<Sample>("<Sample><Name>Pump &amp; fan&#x1;</Name><Count>2</Count></Sample>");

            Assert.Equal("Pump & fan", sample.Name);
        }

        [Fact]
        public void NewestSchemaSetValidatesCurrentFile()
        {
            var sample = default(Sample);

            Assert.True(Serializer.CanDeserializeObject("<Sample><Name>Pump</Name><Count>4</Count></Sample>", ref sample, NewThenOld()));
            Assert.Equal(4, sample.Count);
        }

        [Fact]
        public void OnlyOlderSchemaSetAcceptsOldFile()
        {
            var reader = NewThenOld();
            var xml = "<Sample><Name>Pump</Name><Code>X</Code></Sample>";
            var sample = default(Sample);

            // One Read puts the cursor on the newer set. Deserializing against that set alone must
            // throw, yet CanDeserializeObject still succeeds with the same reader, so the older
            // set accepts the file.
            reader.Read();
            Assert.ThrowsAny<System.Exception>(() => Serializer.DeserializeObject<Sample>(xml, reader.XmlSchemaSet));
            Assert.True(Serializer.CanDeserializeObject(xml, ref sample, reader));
            Assert.Equal("Pump", sample.Name);
        }

        [Fact]
        public void FileThatNoSchemaSetAcceptsIsRejected()
        {
            var sample = default(Sample);

            Assert.False(Serializer.CanDeserializeObject("<Sample><Name>Pump</Name><Size>1</Size></Sample>", ref sample, NewThenOld()));
            // The second XML fails on its root element alone, because Other is not Sample.
            Assert.False(Serializer.CanDeserializeObject("<Other />", ref sample, NewThenOld()));
        }

        [Fact]
        public void ReaderWalksEachSetOnceUntilReset()
        {
            var reader = NewThenOld();

            Assert.True(reader.Read());
            Assert.NotNull(reader.XmlSchemaSet);
            Assert.True(reader.Read());
            // With two sets added, the third Read returns false. Reset starts the walk over from
            // the first set.
            Assert.False(reader.Read());
            reader.Reset();
            Assert.True(reader.Read());
        }

        [Fact]
        public void MissingSchemaResourceGivesNoSet()
        {
            var reader = new XmlSchemaSetCollectionReader<Sample>();
            reader.Add(new List<string> { "MelvoNex.Tests.Missing.xsd" });

            Assert.True(reader.Read());
            // Read still advances past the entry whose resource is missing, but XmlSchemaSet comes
            // back null.
            Assert.Null(reader.XmlSchemaSet);
        }
    }
}
