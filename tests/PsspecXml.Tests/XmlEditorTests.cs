/*
 * Tests that XmlEditor.Edit rewrites an XML string. A TempRise name is cut at its comma and copied
 * into Description. An ExhaustCertificationGroup is removed only when its Description is TA-Luft.
 */
using Xunit;

namespace PsspecXml.Tests {
    public class XmlEditorTests {
        [Fact]
        public void TempRiseNameLosesItsSuffixAndBecomesTheDescription()
        {
            var xml = new XmlEditor().Edit("<Project><TempRise><Name>Class B, 80K</Name><Description>old</Description></TempRise></Project>");

            // "Class B, 80K" keeps the text before the comma, "Class B", which also replaces the
            // old "old" description.
            Assert.Equal("<Project><TempRise><Name>Class B</Name><Description>Class B</Description></TempRise></Project>", xml);
        }

        [Fact]
        public void OnlyTaLuftExhaustGroupIsRemoved()
        {
            var editor = new XmlEditor();

            var taLuft = editor.Edit("<Project><ExhaustCertificationGroup><Description>TA-Luft</Description></ExhaustCertificationGroup><Name>P</Name></Project>");
            var other = "<Project><ExhaustCertificationGroup><Description>EPA Tier 2</Description></ExhaustCertificationGroup></Project>";

            Assert.Equal("<Project><Name>P</Name></Project>", taLuft);
            // A group with any other description comes back unchanged.
            Assert.Equal(other, editor.Edit(other));
        }

        [Fact]
        public void NameWithoutSuffixIsLeftAsItIs()
        {
            var xml = "<Project><TempRise><Name>Class F</Name><Description>d</Description></TempRise></Project>";

            // Without a comma the name is kept, and the description "d" is not overwritten.
            Assert.Equal(xml, new XmlEditor().Edit(xml));
        }
    }
}
