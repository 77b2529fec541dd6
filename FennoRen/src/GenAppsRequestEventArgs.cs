/*
 * Event data that asks a handler for the gensets matching a set of selection criteria: genset
 * type, fuel, role, voltage, temperature rise, region, exhaust certification group and UL2200. The
 * constructor fills every criterion but leaves GenApps null, and GenApps is where a handler places
 * its results.
 */
using System;
using System.Collections.Generic;

namespace FennoRen
{
    public class GenAppsRequestEventArgs : EventArgs
    {
        public GenAppsRequestEventArgs()
        {
        }

        public GenAppsRequestEventArgs(GensetType gensetType, FuelType fuelType, GensetRoleType gensetRoleType, Voltage voltage, TempRise tempRise, String regionCode, EngineExhaustCertificationGroup exhaustCertificationGroup, Boolean ul2200)
        {
            this.GensetType = gensetType;
            this.FuelType = fuelType;
            this.GensetRoleType = gensetRoleType;
            this.Voltage = voltage;
            this.TempRise = tempRise;
            this.RegionCode = regionCode;
            this.ExhaustCertificationGroup = exhaustCertificationGroup;
            this.UL2200 = ul2200;
        }

        public EngineExhaustCertificationGroup ExhaustCertificationGroup { get; set; }

        public FuelType FuelType { get; set; }

        /// <summary>
        /// This is null until a handler assigns a list, so readers must allow for no answer.
        /// </summary>
        public List<GenApp> GenApps { get; set; }

        public GensetRoleType GensetRoleType { get; set; }

        public GensetType GensetType { get; set; }

        public String RegionCode { get; set; }

        public TempRise TempRise { get; set; }

        public Boolean UL2200 { get; set; }

        public Voltage Voltage { get; set; }
    }
}
