/*
 * Reads the V3 load name file and converts each record with its own TextDictionaryEntryConverter,
 * logging each failure. Entries that come back null are skipped. Any escaping exception makes Get
 * return null.
 */
using System;
using System.Collections.Generic;

using Psspec.V3.DataConverters;

using Psspec.SizingApp;

namespace Psspec.V3.DataProviders
{
    public class TextDictionaryProvider : DataProvider<List<TextDictionaryEntry>>
    {
        private const String V3_LOAD_NAMES_LOCATION = @"C:\\PSSPEC\config\LoadName.XML";

        public override List<TextDictionaryEntry> Get()
        {
            try
            {
                var returnList = new List<TextDictionaryEntry>();
                var v3LoadNames = new PsspecV3Interop.LoadNames().LoadLoadNames(V3_LOAD_NAMES_LOCATION);
                foreach (PsspecV3Interop.LoadName v3LoadName in v3LoadNames.LoadNameList)
                {
                    var converter = new TextDictionaryEntryConverter();
                    converter.DataConversionFailed += DataConversionFailedHandler;
                    var entry = converter.Convert(v3LoadName);
                    converter.DataConversionFailed -= DataConversionFailedHandler;
                    // A null entry comes from either a failed conversion or a record dropped
                    // because its name matches its type description.
                    if (entry != null)
                    {
                        returnList.Add(entry);
                    }
                }
                return returnList;
            }
            catch
            {
                return null;
            }
        }
    }
}
