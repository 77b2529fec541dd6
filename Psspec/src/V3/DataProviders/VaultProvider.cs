/*
 * Imports the V3 load vault and converts each power load with a fresh LoadConverter whose failures
 * are logged. Loads that convert to null are skipped. Any escaping exception makes Get return
 * null.
 */
using System.Collections.Generic;

using Psspec.V3.DataConverters;

using FennoRen.Sizing.Loads;

namespace Psspec.V3.DataProviders
{
    public class VaultProvider : DataProvider<List<Load>>
    {

        public override List<Load> Get()
        {
            var returnList = new List<Load>();
            try
            {
                var v3PowerLoads = new PsspecV3Interop.Loads().ImportLoads();

                foreach (PsspecV3Interop.PowerLoad v3PowerLoad in v3PowerLoads.LoadCollection)
                {
                    var converter = new LoadConverter();
                    converter.DataConversionFailed += DataConversionFailedHandler;
                    var load = converter.Convert(v3PowerLoad);
                    converter.DataConversionFailed -= DataConversionFailedHandler;
                    if (load != null)
                    {
                        returnList.Add(load);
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
