/*
 * Turns V3 load name records into text dictionary entries, each pairing a load class with a
 * display name. Records whose name is the same as the load type's full description produce null
 * rather than an entry. GetEntryType maps the numeric V3 load type ID to a load class. An unmapped
 * ID throws, and ConvertBase reports it through OnDataConversionFailed. Only the parameterless
 * constructor exists, so conversion never goes through a dispatcher.
 */
using System;
using System.Linq;

using Psspec.SizingApp;

using TextDictionaryEntryV3 = PsspecV3Interop.LoadName;

namespace Psspec.V3.DataConverters
{
    class TextDictionaryEntryConverter : DataConverter<TextDictionaryEntry, TextDictionaryEntryV3>
    {
        protected override TextDictionaryEntry ConvertBase(TextDictionaryEntryV3 from)
        {
            try
            {
                var entry = new TextDictionaryEntry();
                // These records are dropped silently: neither DataConverted nor
                // DataConversionFailed is raised for them.
                if (from.LoadNameDescription == from.LoadTypeFullDescription)
                    return null;

                entry.Type = GetEntryType(from.LoadTypeID);
                entry.Name = from.LoadNameDescription;
                OnDataConverted(from, entry);
                return entry;

            }
            catch (Exception e)
            {
                OnDataConversionFailed(e);
                return null;
            }
        }

        private Type GetEntryType(int loadTypeId)
        {
            // Only IDs 0, 2, 3, 4, 7, 10, 11, 13 and 16 are mapped; for example 3 gives
            // ThreePhaseMotorLoad. Any other ID, such as 1 or 5, throws IndexOutOfRangeException.
            switch (loadTypeId)
            {
                case 0:
                    return typeof(FennoRen.Sizing.Loads.LightingLoad);
                case 2:
                    return typeof(FennoRen.Sizing.Loads.UpsLoad);
                case 3:
                    return typeof(FennoRen.Sizing.Loads.ThreePhaseMotorLoad);
                case 4:
                    return typeof(FennoRen.Sizing.Loads.BatteryChargerLoad);
                case 7:
                    return typeof(FennoRen.Sizing.Loads.InductionFurnaceLoad);
                case 10:
                    return typeof(FennoRen.Sizing.Loads.OfficeEquipmentLoad);
                case 11:
                    return typeof(FennoRen.Sizing.Loads.ResistiveLoad);
                case 13:
                    return typeof(FennoRen.Sizing.Loads.WelderLoad);
                case 16:
                    return typeof(FennoRen.Sizing.Loads.MiscellaneousLoad);
                default:
                    throw new IndexOutOfRangeException();
            }
        }
    }
}
