using Psspec.SizingApp;
using Xunit;

namespace Psspec.Tests
{
    /// <summary>
    /// A text dictionary entry is saved with its type's assembly-qualified name and read back by
    /// setting that name.
    /// </summary>
    public class TextDictionaryEntryTests
    {
        [Fact]
        public void EntryWithoutATypeReadsBackWithoutOne()
        {
            var saved = new TextDictionaryEntry { Name = "Spare" };

            var read = new TextDictionaryEntry { AssemblyQualifiedName = saved.AssemblyQualifiedName };

            Assert.Null(read.Type);
        }
    }
}
