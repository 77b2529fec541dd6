/*
 * Converts a V3 battery charger load into a battery charger load created by App.PM, copying the
 * shared load data through LoadConverter.Convert and then running the load's RestoreActions before
 * DataConverted is raised. Any exception goes to OnDataConversionFailed, and null is returned
 * unless a failure handler asks for a rethrow.
 */
using System;
using FennoRen.Sizing.Loads;

using MelvoNex;

using PsspecXml;

using Psspec.GlobalApp;

using BatteryChargerLoadV3 = PsspecV3Interop.BatteryChargerLoad;

namespace Psspec.V3.DataConverters
{
    class BatteryChargerLoadConverter : DataConverter<BatteryChargerLoad, BatteryChargerLoadV3>
    {
        public BatteryChargerLoadConverter() : base()
        {
        }

        public BatteryChargerLoadConverter(System.Windows.Threading.Dispatcher dispatcher) : base(dispatcher)
        {
        }

        protected override BatteryChargerLoad ConvertBase(BatteryChargerLoadV3 from)
        {
            try
            {
                var load = App.PM.NewLoad<BatteryChargerLoad>();
                LoadConverter.Convert(from, load);
                ((IRestoreActions)load).RestoreActions();
                // RestoreActions has already run at this point, so DataConverted listeners receive
                // the load in its restored state.
                OnDataConverted(from, load);
                return load;
            }
            catch (Exception e)
            {
                OnDataConversionFailed(e);
                return null;
            }
        }
    }
}
