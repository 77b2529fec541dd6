/*
 * xUnit tests for the three data accessors, all working in one temporary directory per test-class
 * instance. xUnit builds a new instance for each test and calls Dispose after it, so each test
 * starts from an empty, unique directory that is then removed. The tests cover several cases:
 * saving and reading back XML, filling a missing file from a provider, converting an older root
 * element, refusing blank arguments, and compressed and plain list files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PsspecXml.Delegates;
using Xunit;

namespace PsspecXml.Tests {
    public class Note {
        public string Text { get; set; }
        public int Priority { get; set; }
    }

    /// <summary>The older format that a <see cref="Note"/> was once stored in.</summary>
    public class LegacyNote {
        public string Body { get; set; }
    }

    public class NoteProvider : IDataProvider<Note> {
        public Note Get() => new Note { Text = "Default", Priority = 1 };
    }

    public class LegacyNoteConverter : IDataConverter<Note, LegacyNote> {
        /// <summary>
        /// Both events have empty accessors, so any handler attached to them is dropped.
        /// </summary>
        public event DataConversionFailedEventHandler DataConversionFailed { add { } remove { } }
        public event DataConvertedEventHandler<Note, LegacyNote> DataConverted { add { } remove { } }
        public object[] ConstructorArguments => null;
        public Type Type => typeof(LegacyNote);
        /// <summary>
        /// A converted note always gets Priority 5; the tests use this to tell a converted object
        /// from one read directly.
        /// </summary>
        public Note Convert(LegacyNote obj) => new Note { Text = obj.Body, Priority = 5 };
    }

    public class AccessorTests : IDisposable {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets its own folder
        /// name.
        /// </summary>
        private readonly string _Directory = Path.Combine(Path.GetTempPath(), "PsspecXmlTests" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The directory may never have been created, as when a constructor throws first, so it
            // is checked before the recursive delete.
            if (Directory.Exists(_Directory))
                Directory.Delete(_Directory, true);
        }

        private string FilePath(string name) => Path.Combine(_Directory, name);

        [Fact]
        public void SavedObjectIsReadBackFromPlainXml()
        {
            var written = new List<string>();
            var accessor = new GenericDataAccessor<Note>(_Directory, "Note.PSSG");
            // The handler reads the file while the event runs, so it records what that save
            // actually wrote.
            accessor.FileWrote += (sender, e) => written.Add(File.ReadAllText(e.FilePath));

            accessor.Save(new Note { Text = "Site survey", Priority = 2 });
            // This second accessor is given "Note" without ".PSSG" but still finds the file saved
            // above.
            var note = new GenericDataAccessor<Note>(_Directory, "Note").Get();

            Assert.Equal("Site survey", note.Text);
            Assert.Equal(2, note.Priority);
            Assert.Contains("<Text>Site survey</Text>", File.ReadAllText(FilePath("Note.PSSG")));
            // Assert.Single checks that one Save raised FileWrote exactly once.
            Assert.Contains("<Text>Site survey</Text>", Assert.Single(written));
            // An object equal in content to the saved one reports no changes; a different one
            // reports changes.
            Assert.False(accessor.HasChanges(note));
            Assert.True(accessor.HasChanges(new Note { Text = "Other" }));
        }

        [Fact]
        public void MissingFileIsWrittenFromTheProviderThenRead()
        {
            // The file does not exist yet, so the provider's default is written to "Defaults.PSSG"
            // and then returned.
            var note = new GenericDataAccessor<Note>(new NoteProvider(), _Directory, "Defaults", ".PSSG").Get();

            Assert.Equal("Default", note.Text);
            Assert.True(File.Exists(FilePath("Defaults.PSSG")));
        }

        [Fact]
        public void OlderFormatIsConvertedAndCurrentFormatIsNot()
        {
            Directory.CreateDirectory(_Directory);
            File.WriteAllText(FilePath("Old.PSSG"), "<LegacyNote><Body>From V3</Body></LegacyNote>");
            File.WriteAllText(FilePath("New.PSSG"), "<Note><Text>Current</Text><Priority>3</Priority></Note>");

            // Both accessors share the converter type; only the file whose root is LegacyNote goes
            // through Convert.
            var converted = new GenericDataAccessor<Note, LegacyNote>(new LegacyNoteConverter(), _Directory, "Old").Get();
            var current = new GenericDataAccessor<Note, LegacyNote>(new LegacyNoteConverter(), _Directory, "New").Get();

            Assert.Equal("From V3", converted.Text);
            Assert.Equal(5, converted.Priority);
            Assert.Equal("Current", current.Text);
            Assert.Equal(3, current.Priority);
        }

        [Fact]
        public void UnreadableDataThrowsWithItsMessage()
        {
            Directory.CreateDirectory(_Directory);
            File.WriteAllText(FilePath("Bad.PSSG"), "<Something><Else /></Something>");

            // The root matches neither Note nor LegacyNote, so reading it throws.
            var e = Assert.Throws<InvalidOperationException>(() => new GenericDataAccessor<Note, LegacyNote>(new LegacyNoteConverter(), _Directory, "Bad").Get());

            Assert.Equal("This instance of '{0}' cannot be deserialized from xml", e.Message);
        }

        [Fact]
        public void BlankArgumentsAreRefusedByName()
        {
            // A string of only whitespace is refused like an empty one.
            var file = Assert.Throws<ArgumentNullException>(() => new GenericDataAccessor<Note>(_Directory, " "));
            var directory = Assert.Throws<ArgumentNullException>(() => new StandardDataAccessor<Note>("", "Notes"));
            var listFile = Assert.Throws<ArgumentNullException>(() => new StandardDataAccessor<Note>(_Directory, null));

            Assert.Equal("file", file.ParamName);
            Assert.StartsWith("The string is null or an empty string.", file.Message);
            Assert.Equal("directory", directory.ParamName);
            Assert.Equal("file", listFile.ParamName);
        }

        [Fact]
        public void CompressedListRoundTripsAsGZipOfCodePage1252()
        {
            var accessor = new CompressedDataAccessor<Note>(_Directory, "Notes");
            accessor.Save(new List<Note> { new Note { Text = "Ambient 40 °C" }, null, new Note { Text = "Café" } });

            var notes = new CompressedDataAccessor<Note>(_Directory, "Notes").Get();
            // The list file is given the ".PSSD" extension.
            var bytes = File.ReadAllBytes(FilePath("Notes.PSSD"));

            Assert.Equal(new[] { "Ambient 40 °C", "Café" }, notes.ConvertAll(n => n.Text));
            // Bytes 0x1f 0x8b are the GZip header, which shows the file is compressed.
            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { bytes[0], bytes[1] });
        }

        [Fact]
        public void StandardListIsPlainXml()
        {
            new StandardDataAccessor<Note>(_Directory, "Plain").Save(new Note { Text = "One" });

            // Naming "Plain.PSSD" with its extension reaches the same file that "Plain" saved to.
            Assert.Single(new StandardDataAccessor<Note>(_Directory, "Plain.PSSD").Get());
            Assert.Contains("<Text>One</Text>", File.ReadAllText(FilePath("Plain.PSSD"), Encoding.UTF8));
        }
    }
}
