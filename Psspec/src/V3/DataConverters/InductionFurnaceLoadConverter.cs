/*
 * Converts a V3 induction furnace load into an induction furnace load created by App.PM. It copies
 * the shared load data through LoadConverter.Convert and runs RestoreActions before raising
 * DataConverted. An exception is passed to OnDataConversionFailed and produces null unless a
 * handler requests a rethrow.
 */
using System;
using FennoRen.Sizing.Loads;

using MelvoNex;

using PsspecXml;

using Psspec.GlobalApp;

using InductionFurnaceLoadV3 = PsspecV3Interop.InductionFurnaceLoad;

namespace Psspec.V3.DataConverters
{
    class InductionFurnaceLoadConverter : DataConverter<InductionFurnaceLoad, InductionFurnaceLoadV3>
    {


        public InductionFurnaceLoadConverter() : base()
        {
        }

        public InductionFurnaceLoadConverter(System.Windows.Threading.Dispatcher dispatcher) : base(dispatcher)
        {
        }

        protected override InductionFurnaceLoad ConvertBase(InductionFurnaceLoadV3 from)
        {
            try
            {
                var load = App.PM.NewLoad<InductionFurnaceLoad>();
                LoadConverter.Convert(from, load);
                ((IRestoreActions)load).RestoreActions();
                // RestoreActions has already run here, so listeners see the restored load.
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
