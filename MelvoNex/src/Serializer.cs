/*
 * Turns objects into XML text and back with XmlSerializer, and can validate input against a schema
 * set passed in directly or tried in turn from an XmlSchemaSetCollectionReader. The generic
 * string-to-object paths first try a deserialization, and strip characters outside the XML range
 * only if that try fails. Blank input deserializes to the type's default value instead of failing.
 * Every deserialization path ends in RestoreActions, which searches the resulting graph for
 * IRestoreActions objects and calls each one. The CanDeserializeObject overloads report a failed
 * deserialization as false instead of an exception.
 */
using MelvoNex.Extensions;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MelvoNex {
    public static class Serializer {
        #region ---------- Public Methods ----------
        /// <summary>
        /// Blank input counts as success and sets obj to default(T); otherwise a failed root check
        /// or a failed deserialization returns false and leaves obj as it was.
        /// </summary>
        public static bool CanDeserializeObject<T>(string xml, ref T obj)
        {
            var result = true;
            if (string.IsNullOrWhiteSpace(xml))
                obj = default(T);
            else
            {
                using (var stringReader = new StringReader(xml))
                {
                    // The probe reader gets no resolver, so it does not fetch external resources
                    // while checking the root element.
                    using (var reader = new XmlTextReader(stringReader) { XmlResolver = null })
                    {
                        // This check looks only at the root element, so a match does not guarantee
                        // the whole document deserializes; the real attempt below parses the
                        // string again from the start.
                        if (new XmlSerializer(typeof(T)).CanDeserialize(reader))
                        {
                            try
                            {
                                obj = DeserializeObject<T>(xml);
                            }
                            catch (Exception)
                            {
                                result = false;
                            }
                        }
                        else
                            result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Each registered schema group is tried in the order it was added, and the first one that
        /// lets the document deserialize sets obj and ends the search with true.
        /// </summary>
        public static bool CanDeserializeObject<T>(string xml, ref T obj, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader)
        {
            var result = true;
            // 如果参数 xmlSchemaSetCollectionReader 是 null，则执行不含 xmlSchemaSet 的反序列化。
            if (xmlSchemaSetCollectionReader == null)
                result = CanDeserializeObject(xml, ref obj);
            else if (string.IsNullOrWhiteSpace(xml))
                obj = default(T);
            else
            {
                using (var stringReader = new StringReader(xml))
                {
                    using (var reader = new XmlTextReader(stringReader) { XmlResolver = null })
                    {
                        if (new XmlSerializer(typeof(T)).CanDeserialize(reader))
                        {
                            // The cursor lives on the reader object and survives between calls; if
                            // an earlier call broke at index 1, skipping Reset would make the next
                            // Read start at index 2.
                            xmlSchemaSetCollectionReader.Reset();
                            while (xmlSchemaSetCollectionReader.Read())
                            {
                                try
                                {
                                    obj = DeserializeObject<T>(xml, xmlSchemaSetCollectionReader.XmlSchemaSet);
                                    result = true;
                                    break;
                                }
                                catch (Exception)
                                {
                                    result = false;
                                }
                            }
                        }
                        else
                            result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same flow as the generic overload but with a runtime Type; blank input gives
        /// type.GetDefault(), for example 0 for int and null for string.
        /// </summary>
        public static bool CanDeserializeObject(string xml, ref object obj, Type type)
        {
            var result = true;
            if (string.IsNullOrWhiteSpace(xml))
                obj = type.GetDefault();
            else
            {
                using (var stringReader = new StringReader(xml))
                {
                    using (var reader = new XmlTextReader(stringReader) { XmlResolver = null })
                    {
                        if (new XmlSerializer(type).CanDeserialize(reader))
                        {
                            try
                            {
                                obj = DeserializeObject(xml, type);
                            }
                            catch (Exception)
                            {
                                result = false;
                            }
                        }
                        else
                            result = false;
                    }
                }
            }
            return result;
        }

        public static T DeserializeObject<T>(string xml)
        {
            T obj = default(T);
            if (string.IsNullOrWhiteSpace(xml))
                obj = default(T);
            else
            {
                try
                {
                    // A trial deserialization; only when it fails are characters outside the XML
                    // character range, and references to them, dropped before the real attempt.
                    if (!IsValidXmlString<T>(xml))
                        xml = RemoveInvalidXmlChars(xml);
                    // When the trial passes, the same text is deserialized a second time here; if
                    // the cleaned text still fails, the exception is rethrown to the caller.
                    using (var stringReader = new StringReader(xml))
                    {
                        obj = (T)new XmlSerializer(typeof(T)).Deserialize(stringReader);
                    }
                }
                catch (Exception e)
                {
                    obj = default(T);
                    throw e;
                }
            }
            // A null result runs no actions, because SearchFor on null returns an empty list.
            RestoreActions(obj);
            return obj;
        }

        public static T DeserializeObject<T>(string xml, XmlSchemaSet xmlSchemaSet)
        {
            if (xmlSchemaSet == null)
                return DeserializeObject<T>(xml);
            T ret;
            if (string.IsNullOrWhiteSpace(xml))
            {
                ret = default(T);
            }
            else
            {
                // The trial here deserializes without the schema, so schema errors alone never
                // trigger the character cleanup; they surface from the validating reader below.
                if (!IsValidXmlString<T>(xml))
                    xml = RemoveInvalidXmlChars(xml);
                using (var stringReader = new StringReader(xml))
                {
                    var xmlReaderSettings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
                    xmlReaderSettings.Schemas.Add(xmlSchemaSet);
                    // The handler turns each validation error into an exception, which ends
                    // Deserialize with an exception the caller receives.
                    xmlReaderSettings.ValidationEventHandler += XmlReaderSettingsValidationEventHandler;
                    using (var xmlReader = XmlReader.Create(stringReader, xmlReaderSettings))
                    {
                        try
                        {
                            ret = (T)new XmlSerializer(typeof(T)).Deserialize(xmlReader);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        finally
                        {
                            xmlReaderSettings.ValidationEventHandler -= XmlReaderSettingsValidationEventHandler;
                        }
                    }
                }
            }
            RestoreActions(ret);
            return ret;
        }

        /// <summary>
        /// Unlike the generic overload, this path runs no trial and no character cleanup; any
        /// reader or serializer exception goes straight to the caller.
        /// </summary>
        public static object DeserializeObject(string xml, Type type)
        {
            object ret;
            if (string.IsNullOrWhiteSpace(xml))
            {
                ret = type.GetDefault();
            }
            else
            {
                using (var stringReader = new StringReader(xml))
                {
                    ret = new XmlSerializer(type).Deserialize(stringReader);
                }
            }
            RestoreActions(ret);
            return ret;
        }

        /// <summary>
        /// Schema variant of the Type overload: a null set falls back to the plain path, and, as on
        /// that path, no character cleanup is done.
        /// </summary>
        public static object DeserializeObject(string xml, Type type, XmlSchemaSet xmlSchemaSet)
        {
            if (xmlSchemaSet == null)
                return DeserializeObject(xml, type);
            object ret;
            if (string.IsNullOrWhiteSpace(xml))
            {
                ret = type.GetDefault();
            }
            else
            {
                using (var stringReader = new StringReader(xml))
                {
                    var xmlReaderSettings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
                    xmlReaderSettings.Schemas.Add(xmlSchemaSet);
                    xmlReaderSettings.ValidationEventHandler += XmlReaderSettingsValidationEventHandler;
                    using (var xmlReader = XmlReader.Create(stringReader, xmlReaderSettings))
                    {
                        try
                        {
                            ret = new XmlSerializer(type).Deserialize(xmlReader);
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            xmlReaderSettings.ValidationEventHandler -= XmlReaderSettingsValidationEventHandler;
                        }
                    }
                }
            }
            RestoreActions(ret);
            return ret;
        }

        /// <summary>
        /// Blank input comes back unchanged; malformed XML makes LoadXml throw before the try, so
        /// only errors raised while writing are swallowed.
        /// </summary>
        public static string FormatXml(string xml)
        {
            if (!string.IsNullOrWhiteSpace(xml))
            {
                var sb = new StringBuilder();
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                using (var stringWriter = new StringWriter(sb))
                {
                    using (var writer = new XmlTextWriter(stringWriter) { Formatting = Formatting.Indented })
                    {
                        try
                        {
                            doc.WriteTo(writer);
                        }
                        catch
                        {
                        }
                    }
                }
                // This is read after both writers are disposed, which flushes the indented output
                // into the builder.
                xml = sb.ToString();
            }
            return xml;
        }

        /// <summary>
        /// Serializes with typeof(T), the compile-time type, not obj.GetType().
        /// </summary>
        public static string SerializeObject<T>(T obj)
        {
            return SerializeObject(obj, typeof(T));
        }

        public static string SerializeObject(object obj, Type type)
        {
            // A null object serializes to an empty string, which the deserialize methods in turn
            // treat as blank input and answer with the default value.
            if (obj == null)
                return string.Empty;
            string str = null;
            using (var memoryStream = new MemoryStream())
            {
                using (var writer = new XmlTextWriter(memoryStream, Encoding.UTF8))
                {
                    new XmlSerializer(type).Serialize(writer, obj);
                    // The buffer is read inside the writer's using block, so this depends on
                    // Serialize having flushed the writer.
                    str = Encoding.UTF8.GetString(memoryStream.ToArray());
                    // Encoding.UTF8 makes the writer emit a byte-order mark that GetString keeps;
                    // cutting to the first '<' drops it, and the next line cuts after the last
                    // '>'.
                    str = str.Substring(str.IndexOf(Convert.ToChar(0x3c)));
                    str = str.Substring(0, str.LastIndexOf(Convert.ToChar(0x3e)) + 1);
                }
            }
            return str;
        }
        #endregion

        #region ---------- Private Methods ----------
        /// <summary>
        /// Returns whether a plain XmlSerializer deserialization of T succeeds; the object is
        /// discarded, and any exception, for any reason, gives false.
        /// </summary>
        private static bool IsValidXmlString<T>(string text)
        {
            try
            {
                using (var stringReader = new StringReader(text))
                {
                    var obj = (T)new XmlSerializer(typeof(T)).Deserialize(stringReader);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static string RemoveInvalidXmlChars(string xml)
        {
            // Numeric character references to characters outside the XML range are removed first;
            // all other references stay encoded, and the filter then drops raw invalid characters.
            xml = Regex.Replace(xml, "&#([xX][0-9A-Fa-f]+|[0-9]+);", m =>
            {
                var s = m.Groups[1].Value;
                int code;
                var ok = s[0] == 'x' || s[0] == 'X'
                    ? int.TryParse(s.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code)
                    : int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out code);
                // A number too large for int fails TryParse, and the reference is left in place.
                if (!ok)
                    return m.Value;
                // Example: '&#x1;' gives 1, which is not an XML character, so it is removed;
                // '&#65;' stays; '&#x1F600;' is above 0xFFFF and at most 0x10FFFF, so it stays.
                var valid = code > 0xFFFF ? code <= 0x10FFFF : XmlConvert.IsXmlChar((char)code);
                return valid ? m.Value : string.Empty;
            });
            // Each UTF-16 char is tested on its own; tab, newline and carriage return pass, while
            // a raw U+0001 is dropped.
            return new string(xml.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
        }

        /// <summary>
        /// SearchFor lists the root first and then, depth first, objects reached through public
        /// instance properties of reference or interface type and through enumerable items, so a
        /// parent's RestoreActions runs before its children's.
        /// </summary>
        private static void RestoreActions(object obj)
        {
            obj.SearchFor<IRestoreActions>()
                .ForEach(action => action.RestoreActions());
        }

        /// <summary>
        /// Only Error-severity events that carry an exception throw; warnings pass silently.
        /// </summary>
        private static void XmlReaderSettingsValidationEventHandler(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Error)
                if (args.Exception != null)
                    throw args.Exception;
        }
        #endregion
    }
}
