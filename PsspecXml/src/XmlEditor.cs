/*
 * Applies two fixed corrections to the XML text before it is deserialized, and returns the text
 * unchanged when neither applies.
 */
using System;
using System.Xml;

namespace PsspecXml
{
    public class XmlEditor : IXmlEditor
    {
        public string Edit(string xml)
        {
            // Empty input is returned as is, without parsing.
            if (xml.Length <= 0)
            {
                return xml;
            }

            var XmlDoc = new XmlDocument();
            XmlDoc.LoadXml(xml);
            // Only the first TempRise element, and the first Name and Description under it, are
            // considered.
            XmlNode TempRiseNode = XmlDoc.GetElementsByTagName("TempRise")[0];

            if (TempRiseNode != null)
            {
                XmlNode NameNode = ((XmlElement)TempRiseNode).GetElementsByTagName("Name")[0];

                if (NameNode != null)
                {
                    string NameNodeValue = NameNode.InnerText;
                    int IndexOfComma = NameNodeValue.IndexOf(",", StringComparison.Ordinal);

                    // A comma after the second character cuts the name there and copies it to
                    // Description, so "Abc, Def" becomes "Abc". A comma at index 0 or 1 leaves the
                    // name alone.
                    if (IndexOfComma > 1)
                    {
                        NameNode.InnerText = NameNodeValue.Remove(IndexOfComma);

                        XmlNode DescriptionNode = ((XmlElement)TempRiseNode).GetElementsByTagName("Description")[0];

                        if (DescriptionNode != null)
                        {
                            DescriptionNode.InnerText = NameNode.InnerText;
                        }

                        // The text is rebuilt only after a change, so untouched input keeps its
                        // original formatting.
                        xml = XmlDoc.OuterXml;
                    }
                }
            }

            XmlNode ProjectNode = XmlDoc.GetElementsByTagName("Project")[0];

            XmlNode ExhaustCertificationGroupNode = ProjectNode?.SelectSingleNode("ExhaustCertificationGroup");

            if (ExhaustCertificationGroupNode != null)
            {
                XmlNode DescriptionNode = ExhaustCertificationGroupNode.SelectSingleNode("Description");

                // An ExhaustCertificationGroup directly under the first Project is removed only
                // when its Description is exactly "TA-Luft".
                if (DescriptionNode != null && DescriptionNode.InnerText == "TA-Luft")
                {
                    ProjectNode.RemoveChild(ExhaustCertificationGroupNode);
                    xml = XmlDoc.OuterXml;
                }
            }

            return xml;
        }
    }
}
