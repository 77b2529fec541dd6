-- Product database of BelveNix: the tables that EntitiesModelFluentMetadataSource maps, with
-- sample data. The build makes Data.sdf, an SQLite file, from this script (see BelveNix.csproj).
-- Stored codes are the member names of FennoRen's enums. Every figure is invented: engines,
-- generators, cooling packages and gensets are consistent with each other, so that a best fit
-- passes the larger gensets for a load and fails the smaller ones. Units are those FennoRen and
-- the reports read: engine heat in kW, flows in m3/min, stack temperature in C, fuel in L/hr;
-- radiator heat loads in Btu/min, temperatures in F, sizes in inches (face area in ft2), the fan
-- curve in cfm; dip curves take the block load in percent and give percent. The radiators are
-- rated for 50 C; SD150 and SD150P are cooled virtually, so both best-fit paths have gensets.
-- SD400 is cooled virtually too; its engine of maker X carries no derate tables: the native
-- derate library reads its DerateId as the nominal kWm, and ApproachTemp is added to the ambient
-- temperature in C to give the coolant temperature.

CREATE TABLE "Regions" (
    "RegionId" INTEGER PRIMARY KEY,
    "RegionCode" nvarchar(10) NOT NULL,
    "Name" nvarchar(50) NOT NULL
);

CREATE TABLE "Countries" (
    "CountryId" INTEGER PRIMARY KEY,
    "Name" nvarchar(100) NOT NULL,
    "Iso" nvarchar(20) NULL,
    "RegionId" int NOT NULL REFERENCES "Regions" ("RegionId")
);

CREATE TABLE "ExtendedProperties" (
    "ExtendedPropertyId" INTEGER PRIMARY KEY,
    "Name" nvarchar(100) NOT NULL,
    "Value" nvarchar(10) NOT NULL
);

CREATE TABLE "FuelTypes" (
    "FuelTypeId" INTEGER PRIMARY KEY,
    "FuelTypeCode" nvarchar(2) NOT NULL,
    "FuelTypeDescription" nvarchar(20) NOT NULL,
    "Default" bit NOT NULL
);

CREATE TABLE "Fuels" (
    "FuelId" INTEGER PRIMARY KEY,
    "Name" nvarchar(100) NOT NULL,
    "FuelTypeId" int NOT NULL REFERENCES "FuelTypes" ("FuelTypeId"),
    "Key" nvarchar(10) NOT NULL
);

CREATE TABLE "GensetTypes" (
    "GensetTypeId" INTEGER PRIMARY KEY,
    "GensetTypeCode" nvarchar(20) NOT NULL,
    "Name" nvarchar(100) NOT NULL,
    "Default" bit NOT NULL
);

CREATE TABLE "GensetRoleTypes" (
    "GensetRoleTypeId" INTEGER PRIMARY KEY,
    "GensetRoleTypeCode" nvarchar(1) NOT NULL,
    "Description" nvarchar(50) NOT NULL,
    "Default" bit NOT NULL
);

CREATE TABLE "TempRises" (
    "TempRiseId" INTEGER PRIMARY KEY,
    "TempRiseCode" nvarchar(1) NOT NULL,
    "TemperatureRise" int NOT NULL,
    "Description" nvarchar(50) NOT NULL,
    "Ul2200" bit NOT NULL,
    "ValueOrder" int NOT NULL,
    "DefaultForUl2200" bit NOT NULL,
    "DefaultForNonUl2200" bit NOT NULL,
    "Active" bit NOT NULL
);

CREATE TABLE "GensetRoleTypeTempRises" (
    "GensetRoleTypeTempRiseId" INTEGER PRIMARY KEY,
    "GensetRoleTypeId" int NOT NULL REFERENCES "GensetRoleTypes" ("GensetRoleTypeId"),
    "TempRiseId" int NOT NULL REFERENCES "TempRises" ("TempRiseId"),
    "Default" bit NOT NULL
);

CREATE TABLE "Voltages" (
    "VoltageId" INTEGER PRIMARY KEY,
    "Frequency" int NOT NULL,
    "Name" nvarchar(50) NOT NULL,
    "RangeDescription" nvarchar(20) NOT NULL,
    "Phase" int NOT NULL,
    "PowerFactor" numeric(18,4) NOT NULL,
    "Connection" nvarchar(20) NULL,
    "Ul2200" bit NOT NULL DEFAULT 0,
    "Value" int NOT NULL,
    "V3Value" int NULL,
    "Default" bit NOT NULL DEFAULT 0,
    "PhaseDefault" bit NOT NULL DEFAULT 0,
    "Active" bit NOT NULL DEFAULT 0,
    "VoltageCode" nvarchar(50) NOT NULL,
    "DisplayOrder" int NOT NULL DEFAULT 0,
    "Leads" int NOT NULL DEFAULT 0
);

CREATE TABLE "VoltageTempRises" (
    "VoltageTempRiseId" INTEGER PRIMARY KEY,
    "VoltageId" int NOT NULL REFERENCES "Voltages" ("VoltageId"),
    "TempRiseId" int NOT NULL REFERENCES "TempRises" ("TempRiseId"),
    "Default" bit NOT NULL DEFAULT 0
);

CREATE TABLE "EngineExhaustCertificationGroups" (
    "EngineExhaustCertificationGroupId" INTEGER PRIMARY KEY,
    "Description" nvarchar(100) NOT NULL,
    "Default" bit NOT NULL
);

CREATE TABLE "Engines" (
    "EngineId" INTEGER PRIMARY KEY,
    "Name" nvarchar(100) NOT NULL,
    "MfgCode" nvarchar(2) NOT NULL,
    "DerateId" int NOT NULL,
    "ApproachTemp" numeric(18,4) NOT NULL,
    "Model" nvarchar(100) NULL,
    "Aspiration" nvarchar(100) NOT NULL,
    "CylinderConfig" nvarchar(100) NOT NULL,
    "ExhaustCertification" nvarchar(100) NOT NULL,
    "Governor" nvarchar(100) NOT NULL,
    "Displacement" numeric(18,4) NOT NULL,
    "RatedRpm" int NOT NULL,
    "FuelConsumption" numeric(18,4) NOT NULL,
    "AspirationAirflow" numeric(18,4) NOT NULL,
    "HeatRejectionToCoolant" nvarchar(50) NULL,
    "KWmNominal" numeric(18,10) NOT NULL,
    "HeatRejectionToCac" nvarchar(50) NULL,
    "HeatRejectionToFuel" nvarchar(50) NULL,
    "HeatRadiatedToAmbient" nvarchar(50) NULL,
    "ExhaustStackTemp" numeric(18,4) NOT NULL,
    "ExhaustFlowRate" numeric(18,4) NOT NULL,
    "DefaultIntakePressure" numeric(18,10) NOT NULL,
    "IntakePressureMin" numeric(18,10) NOT NULL,
    "IntakePressureMax" numeric(18,10) NOT NULL,
    "DefaultExhaustPressure" numeric(18,10) NOT NULL,
    "ExhaustPressureMin" numeric(18,10) NOT NULL,
    "ExhaustPressureMax" numeric(18,10) NOT NULL,
    "Cylinders" int NOT NULL,
    "EngineExhaustCertificationGroupId" int NOT NULL DEFAULT 0 REFERENCES "EngineExhaustCertificationGroups" ("EngineExhaustCertificationGroupId")
);

CREATE TABLE "EngineAltitudeDerates" (
    "EngineAltitudeDerateId" INTEGER PRIMARY KEY,
    "EngineId" int NOT NULL REFERENCES "Engines" ("EngineId"),
    "RangeLowerBound" numeric(18,10) NOT NULL,
    "RangeUpperBound" numeric(18,10) NOT NULL,
    "Interval" numeric(18,10) NOT NULL,
    "Rate" numeric(18,10) NOT NULL
);

CREATE TABLE "EngineTemperatureDerates" (
    "EngineTemperatureDerateId" INTEGER PRIMARY KEY,
    "EngineId" int NOT NULL REFERENCES "Engines" ("EngineId"),
    "RangeLowerBound" numeric(18,10) NOT NULL,
    "RangeUpperBound" numeric(18,10) NOT NULL,
    "Interval" numeric(18,10) NOT NULL,
    "Rate" numeric(18,10) NOT NULL
);

CREATE TABLE "Generators" (
    "GeneratorId" INTEGER PRIMARY KEY,
    "MfgCode" nvarchar(2) NOT NULL,
    "Model" nvarchar(20) NOT NULL,
    "Description" nvarchar(50) NULL,
    "Default" bit NOT NULL,
    "GeneratorKW" numeric(18,10) NOT NULL,
    "EffCo1" numeric(35,25) NOT NULL,
    "EffCo2" numeric(35,25) NOT NULL,
    "EffCo3" numeric(35,25) NOT NULL,
    "EffCo4" numeric(35,25) NOT NULL,
    "EffCo5" numeric(35,25) NOT NULL,
    "Reg1DipCo1" numeric(35,25) NOT NULL,
    "Reg1DipCo2" numeric(35,25) NOT NULL,
    "Reg1DipCo3" numeric(35,25) NOT NULL,
    "Reg2DipCo1" numeric(35,25) NOT NULL,
    "Reg2DipCo2" numeric(35,25) NOT NULL,
    "Reg2DipCo3" numeric(35,25) NOT NULL,
    "Rrb80" numeric(18,10) NOT NULL,
    "LadCo1" numeric(35,25) NOT NULL,
    "LadCo2" numeric(35,25) NOT NULL,
    "LadCo3" numeric(35,25) NOT NULL,
    "LadCo4" numeric(35,25) NOT NULL,
    "VoltageId" int NOT NULL REFERENCES "Voltages" ("VoltageId"),
    "InsulationName" nvarchar(50) NOT NULL DEFAULT 0,
    "MaxTempLimit" int NOT NULL DEFAULT 0,
    "IntakeFilter" bit NOT NULL DEFAULT 0,
    "SubTranReactance" numeric(18,10) NOT NULL DEFAULT 0,
    "BaseKW" numeric(18,10) NOT NULL DEFAULT 0,
    "ElectricalDesign" nvarchar(50) NULL
);

CREATE TABLE "GeneratorTempRiseRatings" (
    "GeneratorTempRiseRatingId" INTEGER PRIMARY KEY,
    "GeneratorId" int NOT NULL REFERENCES "Generators" ("GeneratorId"),
    "TempRiseId" int NOT NULL REFERENCES "TempRises" ("TempRiseId"),
    "Rating" numeric(18,10) NOT NULL
);

CREATE TABLE "CoolingPackages" (
    "CoolingPackageId" INTEGER PRIMARY KEY,
    "CoolingPackageTypeCode" nvarchar(2) NOT NULL,
    "TestTemperature" numeric(18,10) NOT NULL,
    "TestAltitude" numeric(18,10) NOT NULL,
    "JwTubeSpacing" numeric(18,10) NOT NULL,
    "JwTubeRows" int NOT NULL,
    "JwTestHeatLoad" numeric(18,10) NOT NULL,
    "JwTestFluidOut" numeric(18,10) NOT NULL,
    "JwTestFluidIn" numeric(18,10) NOT NULL,
    "JwTestAirOut" numeric(18,10) NOT NULL,
    "JwTestAirIn" numeric(18,10) NOT NULL,
    "JwtCoeff3" numeric(35,25) NOT NULL,
    "JwtCoeff2" numeric(35,25) NOT NULL,
    "JwtCoeff1" numeric(35,25) NOT NULL,
    "JwtCoeff0" numeric(35,25) NOT NULL,
    "JwSingleTubeWidth" numeric(18,10) NOT NULL,
    "JwRequiredHeatLoad" numeric(18,10) NOT NULL,
    "Jwp1Coeff3" numeric(35,25) NOT NULL,
    "Jwp1Coeff2" numeric(35,25) NOT NULL,
    "Jwp1Coeff1" numeric(35,25) NOT NULL,
    "Jwp1Coeff0" numeric(35,25) NOT NULL,
    "JwNumberOfTubes" int NOT NULL,
    "JwMaxTopTankTemp" numeric(18,10) NOT NULL,
    "JwiCoeff3" numeric(35,25) NOT NULL,
    "JwiCoeff2" numeric(35,25) NOT NULL,
    "JwiCoeff1" numeric(35,25) NOT NULL,
    "JwiCoeff0" numeric(35,25) NOT NULL,
    "JwFinsPerInch" numeric(18,10) NOT NULL,
    "JwFaceArea" numeric(18,10) NOT NULL,
    "JweCoeff3" numeric(35,25) NOT NULL,
    "JweCoeff2" numeric(35,25) NOT NULL,
    "JweCoeff1" numeric(35,25) NOT NULL,
    "JweCoeff0" numeric(35,25) NOT NULL,
    "JwCoreHeight" numeric(18,10) NOT NULL,
    "JwCoreDepth" numeric(18,10) NOT NULL,
    "JwaCoeff3" numeric(35,25) NOT NULL,
    "JwaCoeff2" numeric(35,25) NOT NULL,
    "JwaCoeff1" numeric(35,25) NOT NULL,
    "JwaCoeff0" numeric(35,25) NOT NULL,
    "FanPower" numeric(18,10) NOT NULL,
    "EnginePreheat" numeric(18,10) NOT NULL,
    "AmbientRating" numeric(18,10) NOT NULL,
    "AirFlow" numeric(18,10) NOT NULL,
    "CatCoeff3" numeric(35,25) NULL,
    "CatCoeff2" numeric(35,25) NULL,
    "CatCoeff1" numeric(35,25) NULL,
    "CatCoeff0" numeric(35,25) NULL,
    "Cap1Coeff3" numeric(35,25) NULL,
    "Cap1Coeff2" numeric(35,25) NULL,
    "Cap1Coeff1" numeric(35,25) NULL,
    "Cap1Coeff0" numeric(35,25) NULL,
    "CaiCoeff3" numeric(35,25) NULL,
    "CaiCoeff2" numeric(35,25) NULL,
    "CaiCoeff1" numeric(35,25) NULL,
    "CaiCoeff0" numeric(35,25) NULL,
    "CaeCoeff3" numeric(35,25) NULL,
    "CaeCoeff2" numeric(35,25) NULL,
    "CaeCoeff1" numeric(35,25) NULL,
    "CaeCoeff0" numeric(35,25) NULL,
    "CacTubeSpacing" numeric(18,10) NULL,
    "CacTubeRows" int NULL,
    "CacTestHeatLoad" numeric(18,10) NULL,
    "CacTestFluidOut" numeric(18,10) NULL,
    "CacTestFluidIn" numeric(18,10) NULL,
    "CacTestAirOut" numeric(18,10) NULL,
    "CacTestAirIn" numeric(18,10) NULL,
    "CacSingleTubeWidth" numeric(18,10) NULL,
    "CacRequiredHeatLoad" numeric(18,10) NULL,
    "CacPreheatToIntake" numeric(18,10) NULL,
    "CacNumberOfTubes" int NULL,
    "CacMinTempDifference" numeric(18,10) NULL,
    "CacMaxTopTankTemp" numeric(18,10) NULL,
    "CacMaxTempDifference" numeric(18,10) NULL,
    "CacFinsPerInch" numeric(18,10) NULL,
    "CacFaceArea" numeric(18,10) NULL,
    "CacCoreHeight" numeric(18,10) NULL,
    "CacCoreDepth" numeric(18,10) NULL,
    "CaaCoeff3" numeric(35,25) NULL,
    "CaaCoeff2" numeric(35,25) NULL,
    "CaaCoeff1" numeric(35,25) NULL,
    "CaaCoeff0" numeric(35,25) NULL,
    "Name" nvarchar(100) NULL,
    "FanCoreConstant" numeric(35,25) NOT NULL,
    "FanCo4" numeric(35,25) NOT NULL,
    "FanCo3" numeric(35,25) NOT NULL,
    "FanCo2" numeric(35,25) NOT NULL,
    "FanCo1" numeric(35,25) NOT NULL,
    "FanCo0" numeric(35,25) NOT NULL
);

CREATE TABLE "GenApps" (
    "GenAppId" INTEGER PRIMARY KEY,
    "Name" nvarchar(20) NOT NULL,
    "AppName" nvarchar(20) NOT NULL,
    "SpecLink" nvarchar(2083) NULL,
    "MfgCode" nvarchar(2) NOT NULL,
    "GensetKW" numeric(10,0) NOT NULL,
    "ModelKW" numeric(10,0) NOT NULL,
    "FreqCo1" numeric(35,25) NOT NULL,
    "FreqCo2" numeric(35,25) NOT NULL,
    "FreqCo3" numeric(35,25) NOT NULL,
    "VDipCo1" numeric(35,25) NOT NULL,
    "VDipCo2" numeric(35,25) NOT NULL,
    "VDipCo3" numeric(35,25) NOT NULL,
    "RecoveryTime25" numeric(18,4) NOT NULL,
    "RecoveryTime50" numeric(18,4) NOT NULL,
    "RecoveryTime75" numeric(18,4) NOT NULL,
    "RecoveryTime100" numeric(18,4) NOT NULL,
    "EntityStatus" nvarchar(20) NOT NULL,
    "Ecco0" numeric(35,25) NOT NULL,
    "Ecco1" numeric(35,25) NOT NULL,
    "Ecco2" numeric(35,25) NOT NULL,
    "Ecco3" numeric(35,25) NOT NULL,
    "TempRiseId" int NOT NULL REFERENCES "TempRises" ("TempRiseId"),
    "GensetRoleTypeId" int NOT NULL REFERENCES "GensetRoleTypes" ("GensetRoleTypeId"),
    "FuelTypeId" int NOT NULL REFERENCES "FuelTypes" ("FuelTypeId"),
    "GeneratorId" int NOT NULL REFERENCES "Generators" ("GeneratorId"),
    "EngineId" int NOT NULL REFERENCES "Engines" ("EngineId"),
    "CoolingPackageId" int NOT NULL REFERENCES "CoolingPackages" ("CoolingPackageId"),
    "GensetTypeId" int NOT NULL REFERENCES "GensetTypes" ("GensetTypeId"),
    "GensetGeneratorRatedKW" numeric(10,0) NOT NULL DEFAULT 0,
    "SkipVoltageDip" bit NOT NULL DEFAULT 0
);

CREATE TABLE "GenAppRegions" (
    "GenAppRegionId" INTEGER PRIMARY KEY,
    "RegionId" int NOT NULL REFERENCES "Regions" ("RegionId"),
    "GenAppId" int NOT NULL REFERENCES "GenApps" ("GenAppId")
);

CREATE TABLE "Combos" (
    "ComboId" INTEGER PRIMARY KEY,
    "VoltageId" int NOT NULL REFERENCES "Voltages" ("VoltageId"),
    "FuelTypeId" int NOT NULL REFERENCES "FuelTypes" ("FuelTypeId"),
    "GensetRoleTypeId" int NOT NULL REFERENCES "GensetRoleTypes" ("GensetRoleTypeId"),
    "TempRiseId" int NOT NULL REFERENCES "TempRises" ("TempRiseId"),
    "RegionId" int NOT NULL REFERENCES "Regions" ("RegionId"),
    "GensetTypeId" int NOT NULL REFERENCES "GensetTypes" ("GensetTypeId"),
    "EntityStatus" nvarchar(20) NOT NULL,
    "IntakeFilter" bit NOT NULL DEFAULT 0,
    "EngineExhaustCertificationGroupId" int NOT NULL DEFAULT 0 REFERENCES "EngineExhaustCertificationGroups" ("EngineExhaustCertificationGroupId")
);

INSERT INTO "Regions" ("RegionId", "RegionCode", "Name") VALUES
    (1, 'NA', 'North America'),
    (2, 'EU', 'Europe');

INSERT INTO "Countries" ("CountryId", "Name", "Iso", "RegionId") VALUES
    (1, 'United States', 'US', 1),
    (2, 'Canada', 'CA', 1),
    (3, 'Germany', 'DE', 2),
    (4, 'United Kingdom', 'GB', 2);

INSERT INTO "ExtendedProperties" ("ExtendedPropertyId", "Name", "Value") VALUES
    (1, 'SchemaVersion', '5');

INSERT INTO "FuelTypes" ("FuelTypeId", "FuelTypeCode", "FuelTypeDescription", "Default") VALUES
    (1, 'D', 'Diesel', 1),
    (2, 'NG', 'Natural Gas', 0),
    (3, 'LP', 'LP Vapor', 0);

INSERT INTO "Fuels" ("FuelId", "Name", "FuelTypeId", "Key") VALUES
    (1, 'Diesel No. 2', 1, 'D2'),
    (2, 'Biodiesel B20', 1, 'B20'),
    (3, 'Pipeline Natural Gas', 2, 'PNG'),
    (4, 'Propane Vapor', 3, 'LPV');

INSERT INTO "GensetTypes" ("GensetTypeId", "GensetTypeCode", "Name", "Default") VALUES
    (1, 'Standard', 'Generator Set', 1),
    (2, 'PowerStation', 'Stationary Power Module', 0),
    (3, 'RentalUnit', 'Mobile Power Module', 0);

INSERT INTO "GensetRoleTypes" ("GensetRoleTypeId", "GensetRoleTypeCode", "Description", "Default") VALUES
    (1, 'S', 'StandBy', 1),
    (2, 'P', 'Prime', 0),
    (3, 'C', 'Continuous', 0);

INSERT INTO "TempRises" ("TempRiseId", "TempRiseCode", "TemperatureRise", "Description", "Ul2200", "ValueOrder", "DefaultForUl2200", "DefaultForNonUl2200", "Active") VALUES
    (1, 'B', 80, '80 C Rise', 1, 1, 0, 0, 1),
    (2, 'C', 105, '105 C Rise', 1, 2, 1, 0, 1),
    (3, 'D', 120, '120 C Rise', 0, 3, 0, 0, 1),
    (4, 'E', 125, '125 C Rise', 0, 4, 0, 0, 1),
    (5, 'F', 130, '130 C Rise', 0, 5, 0, 1, 1);

INSERT INTO "GensetRoleTypeTempRises" ("GensetRoleTypeTempRiseId", "GensetRoleTypeId", "TempRiseId", "Default") VALUES
    (1, 1, 2, 0),
    (2, 1, 4, 0),
    (3, 1, 5, 1),
    (4, 2, 1, 0),
    (5, 2, 2, 1),
    (6, 2, 3, 0),
    (7, 3, 1, 1),
    (8, 3, 2, 0);

INSERT INTO "Voltages" ("VoltageId", "Frequency", "Name", "RangeDescription", "Phase", "PowerFactor", "Connection", "Ul2200", "Value", "V3Value", "Default", "PhaseDefault", "Active", "VoltageCode", "DisplayOrder", "Leads") VALUES
    (1, 60, '120/208 3 Phase', '120/208', 3, 0.8, 'Wye', 1, 208, 208, 0, 0, 1, 'G', 1, 12),
    (2, 60, '120/240 3 Phase', '120/240', 3, 0.8, 'Delta', 1, 240, 240, 1, 1, 1, 'J', 2, 12),
    (3, 60, '277/480 3 Phase', '277/480', 3, 0.8, 'Wye', 1, 480, 480, 0, 0, 1, 'P', 3, 12),
    (4, 60, '120/240 1 Phase', '120/240', 1, 1, NULL, 1, 240, 240, 0, 1, 1, 'D', 4, 4),
    (5, 60, '13800 3 Phase', '13.8 kV', 3, 0.8, 'Wye', 0, 13800, NULL, 0, 0, 1, 'L13800', 5, 6),
    (6, 50, '230/400 3 Phase', '230/400', 3, 0.8, 'Wye', 0, 400, 400, 0, 1, 1, 'V50', 6, 12),
    (7, 50, '220/380 3 Phase', '220/380', 3, 0.8, 'Wye', 0, 380, NULL, 0, 0, 0, 'A', 7, 12);

INSERT INTO "EngineExhaustCertificationGroups" ("EngineExhaustCertificationGroupId", "Description", "Default") VALUES
    (1, 'EPA Emergency Stationary', 1),
    (2, 'EU Stage II', 0);

INSERT INTO "Engines" ("EngineId", "Name", "MfgCode", "DerateId", "ApproachTemp", "Model", "Aspiration", "CylinderConfig", "ExhaustCertification", "Governor", "Displacement", "RatedRpm", "FuelConsumption", "AspirationAirflow", "HeatRejectionToCoolant", "KWmNominal", "HeatRejectionToCac", "HeatRejectionToFuel", "HeatRadiatedToAmbient", "ExhaustStackTemp", "ExhaustFlowRate", "DefaultIntakePressure", "IntakePressureMin", "IntakePressureMax", "DefaultExhaustPressure", "ExhaustPressureMin", "ExhaustPressureMax", "Cylinders", "EngineExhaustCertificationGroupId") VALUES
    (1, 'J45-62', 'J', 0, 0, '4045TF', 'Turbocharged', 'Inline 4', 'EPA Tier 3', 'Electronic', 4.5, 1800, 18.5, 5.4, '29.1', 62, 'NA', 'NA', '5.5', 499, 13.6, 25, 10, 50, 40, 10, 100, 4, 1),
    (2, 'G81-125', 'G', 0, 0, '8.1L NG', 'Naturally Aspirated', 'V 8', 'EPA Certified SI', 'Electronic', 8.1, 1800, 44170, 9.3, '68.8', 125, 'NA', 'NA', '11.3', 621, 25.5, 25, 10, 50, 40, 10, 45, 8, 1),
    (3, 'D86-185', 'D', 0, 0, 'DP086TA', 'Turbocharged Aftercooled', 'Inline 6', 'EPA Tier 3', 'Electronic', 8.1, 1800, 50, 14.7, '91.4', 185, '33.4', 'NA', '15.5', 516, 38.2, 25, 10, 50, 40, 10, 100, 6, 1),
    (4, 'V13-345', 'V', 0, 0, 'TAD1345GE', 'Turbocharged Aftercooled', 'Inline 6', 'EPA Tier 2', 'Electronic', 12.8, 1800, 92.7, 27.2, '172.5', 345, '65.1', '5.1', '26.4', 543, 73.6, 25, 10, 50, 40, 10, 100, 6, 1),
    (5, 'W6-155', 'W', 0, 0, 'WP6D167E', 'Turbocharged Aftercooled', 'Inline 6', 'EU Stage II', 'Electronic', 6.7, 1500, 40.9, 12.2, '76', 155, '26.4', 'NA', '12.7', 504, 31.1, 25, 10, 50, 40, 10, 100, 6, 2),
    (6, 'X16-440', 'X', 440, 15, '8V4000', 'Turbocharged Aftercooled', 'V 8', 'EPA Tier 2', 'Electronic', 15.9, 1800, 118.2, 34.7, '198', 440, '79.2', '6.5', '33.7', 540, 93.9, 25, 10, 50, 40, 10, 100, 8, 1);

INSERT INTO "EngineAltitudeDerates" ("EngineAltitudeDerateId", "EngineId", "RangeLowerBound", "RangeUpperBound", "Interval", "Rate") VALUES
    (1, 1, 1000, 5000, 1000, 2),
    (2, 1, 5000, 15000, 1000, 3),
    (3, 2, 1000, 5000, 1000, 3),
    (4, 2, 5000, 15000, 1000, 4),
    (5, 3, 1000, 5000, 1000, 2),
    (6, 3, 5000, 15000, 1000, 3),
    (7, 4, 1000, 5000, 1000, 2),
    (8, 4, 5000, 15000, 1000, 3),
    (9, 5, 1000, 5000, 1000, 2),
    (10, 5, 5000, 15000, 1000, 3);

INSERT INTO "EngineTemperatureDerates" ("EngineTemperatureDerateId", "EngineId", "RangeLowerBound", "RangeUpperBound", "Interval", "Rate") VALUES
    (1, 1, 77, 104, 10, 1),
    (2, 1, 104, 140, 10, 2),
    (3, 2, 77, 104, 10, 1),
    (4, 2, 104, 140, 10, 3),
    (5, 3, 77, 104, 10, 1),
    (6, 3, 104, 140, 10, 2),
    (7, 4, 77, 104, 10, 1),
    (8, 4, 104, 140, 10, 2),
    (9, 5, 77, 104, 10, 1),
    (10, 5, 104, 140, 10, 2);

INSERT INTO "Generators" ("GeneratorId", "MfgCode", "Model", "Description", "Default", "GeneratorKW", "EffCo1", "EffCo2", "EffCo3", "EffCo4", "EffCo5", "Reg1DipCo1", "Reg1DipCo2", "Reg1DipCo3", "Reg2DipCo1", "Reg2DipCo2", "Reg2DipCo3", "Rrb80", "LadCo1", "LadCo2", "LadCo3", "LadCo4", "VoltageId", "InsulationName", "MaxTempLimit", "IntakeFilter", "SubTranReactance", "BaseKW", "ElectricalDesign") VALUES
    (1, 'M', 'M281-60', '60 kW 120/240 3 Phase', 1, 60, 0.9, 0, 0, 0, 0, 0, 0.001333333333, 0, 0, 0.0008, 0, 48, 0, 0.0025, 0, 0, 2, 'Class H', 180, 0, 16, 60, 'PMG'),
    (2, 'ML', 'ML180-36', '36 kW 120/240 1 Phase', 0, 36, 0.89, 0, 0, 0, 0, 0, 0.002777777778, 0, 0, 0, 0, 28.8, 0, 0.004166666667, 0, 0, 4, 'Class H', 180, 0, 17.5, 36, 'Shunt'),
    (3, 'K', 'K361-165', '165 kW 120/240 3 Phase', 0, 165, 0.92, 0, 0, 0, 0, 0, 0.0004848484848, 0, 0, 0.0002909090909, 0, 132, 0, 0.0009090909091, 0, 0, 2, 'Class H', 180, 1, 14.5, 165, 'PMG'),
    (4, 'K', 'K361-165P', '165 kW 277/480 3 Phase', 0, 165, 0.92, 0, 0, 0, 0, 0, 0.0004848484848, 0, 0, 0.0002909090909, 0, 132, 0, 0.0009090909091, 0, 0, 3, 'Class H', 180, 1, 14.5, 165, 'PMG'),
    (5, 'M', 'M432-115', '115 kW 120/240 3 Phase', 0, 115, 0.915, 0, 0, 0, 0, 0, 0.0006956521739, 0, 0, 0.0004173913043, 0, 92, 0, 0.001304347826, 0, 0, 2, 'Class H', 180, 0, 15, 115, 'AREP'),
    (6, 'LS', 'LS472-330', '330 kW 120/240 3 Phase', 0, 330, 0.94, 0, 0, 0, 0, 0, 0.0002424242424, 0, 0, 0.0001454545455, 0, 264, 0, 0.0004545454545, 0, 0, 2, 'Class H', 180, 1, 13, 330, 'AREP'),
    (7, 'MA', 'MA32-145', '145 kW 230/400 3 Phase', 0, 145, 0.92, 0, 0, 0, 0, 0, 0.0005517241379, 0, 0, 0, 0, 116, 0, 0.001034482759, 0, 0, 6, 'Class H', 180, 0, 15.5, 145, 'Shunt'),
    (8, 'LS', 'LS491-450', '450 kW 120/240 3 Phase', 0, 450, 0.945, 0, 0, 0, 0, 0, 0.0001777777778, 0, 0, 0.0001066666667, 0, 360, 0, 0.0003333333333, 0, 0, 2, 'Class H', 180, 1, 12.5, 450, 'AREP');

INSERT INTO "GeneratorTempRiseRatings" ("GeneratorTempRiseRatingId", "GeneratorId", "TempRiseId", "Rating") VALUES
    (1, 1, 2, 52.8),
    (2, 1, 4, 57.6),
    (3, 1, 5, 60),
    (4, 2, 2, 31.7),
    (5, 2, 4, 34.6),
    (6, 2, 5, 36),
    (7, 3, 2, 145.2),
    (8, 3, 4, 158.4),
    (9, 3, 5, 165),
    (10, 4, 2, 145.2),
    (11, 4, 4, 158.4),
    (12, 4, 5, 165),
    (13, 5, 2, 101.2),
    (14, 5, 4, 110.4),
    (15, 5, 5, 115),
    (16, 6, 2, 290.4),
    (17, 6, 4, 316.8),
    (18, 6, 5, 330),
    (19, 7, 1, 124.7),
    (20, 7, 2, 137.2),
    (21, 7, 3, 145),
    (22, 8, 2, 396),
    (23, 8, 4, 432),
    (24, 8, 5, 450);

INSERT INTO "CoolingPackages" ("CoolingPackageId", "CoolingPackageTypeCode", "TestTemperature", "TestAltitude", "JwTubeSpacing", "JwTubeRows", "JwTestHeatLoad", "JwTestFluidOut", "JwTestFluidIn", "JwTestAirOut", "JwTestAirIn", "JwtCoeff3", "JwtCoeff2", "JwtCoeff1", "JwtCoeff0", "JwSingleTubeWidth", "JwRequiredHeatLoad", "Jwp1Coeff3", "Jwp1Coeff2", "Jwp1Coeff1", "Jwp1Coeff0", "JwNumberOfTubes", "JwMaxTopTankTemp", "JwiCoeff3", "JwiCoeff2", "JwiCoeff1", "JwiCoeff0", "JwFinsPerInch", "JwFaceArea", "JweCoeff3", "JweCoeff2", "JweCoeff1", "JweCoeff0", "JwCoreHeight", "JwCoreDepth", "JwaCoeff3", "JwaCoeff2", "JwaCoeff1", "JwaCoeff0", "FanPower", "EnginePreheat", "AmbientRating", "AirFlow", "CatCoeff3", "CatCoeff2", "CatCoeff1", "CatCoeff0", "Cap1Coeff3", "Cap1Coeff2", "Cap1Coeff1", "Cap1Coeff0", "CaiCoeff3", "CaiCoeff2", "CaiCoeff1", "CaiCoeff0", "CaeCoeff3", "CaeCoeff2", "CaeCoeff1", "CaeCoeff0", "CacTubeSpacing", "CacTubeRows", "CacTestHeatLoad", "CacTestFluidOut", "CacTestFluidIn", "CacTestAirOut", "CacTestAirIn", "CacSingleTubeWidth", "CacRequiredHeatLoad", "CacPreheatToIntake", "CacNumberOfTubes", "CacMinTempDifference", "CacMaxTopTankTemp", "CacMaxTempDifference", "CacFinsPerInch", "CacFaceArea", "CacCoreHeight", "CacCoreDepth", "CaaCoeff3", "CaaCoeff2", "CaaCoeff1", "CaaCoeff0", "Name", "FanCoreConstant", "FanCo4", "FanCo3", "FanCo2", "FanCo1", "FanCo0") VALUES
    (1, 'V', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 50, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'Virtual Cooling', 0, 0, 0, 0, 0, 0),
    (2, 'SI', 122, 0, 0.45, 2, 4000, 196, 210, 165, 122, 0, 0, 0, 1, 0.08, 3909.7, 0, 0, 0.55, 0, 40, 221, 0, 0, 0, 0, 12, 3.75, 0, 0, 0, 0, 30, 2, 0, 0, 0, 0, 5, 0, 50, 160.9, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'Radiator 50C 125 kWm', 4.45869e-07, 0, 0, -2.97246e-07, 0, 24),
    (3, 'SI', 122, 0, 0.45, 2, 1700, 196, 210, 165, 122, 0, 0, 0, 1, 0.08, 1657.2, 0, 0, 0.47, 0, 26, 221, 0, 0, 0, 0, 12, 1.625, 0, 0, 0, 0, 20, 2, 0, 0, 0, 0, 2, 0, 50, 68.4, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'Radiator 50C 62 kWm', 2.46904e-06, 0, 0, -1.64603e-06, 0, 24),
    (4, 'SI', 122, 0, 0.45, 2, 10000, 196, 210, 165, 122, 0, 0, 0, 1, 0.08, 9809.9, 0, 0, 0.5, 0, 67, 221, 0, 0, 0, 0, 12, 9.421875, 0, 0, 0, 0, 45, 2, 0, 0, 0, 0, 12, 0, 50, 402.3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'Radiator 50C 345 kWm', 7.1334e-08, 0, 0, -4.7556e-08, 0, 24),
    (5, 'SI', 122, 0, 0.45, 2, 4400, 196, 210, 165, 122, 0, 0, 0, 1, 0.08, 4319.2, 0, 0, 0.49, 0, 44, 221, 0, 0, 0, 0, 12, 4.125, 0, 0, 0, 0, 30, 2, 0, 0, 0, 0, 5.5, 0, 50, 177, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 'Radiator 50C 155 kWm', 3.68522e-07, 0, 0, -2.45681e-07, 0, 24);

INSERT INTO "GenApps" ("GenAppId", "Name", "AppName", "SpecLink", "MfgCode", "GensetKW", "ModelKW", "FreqCo1", "FreqCo2", "FreqCo3", "VDipCo1", "VDipCo2", "VDipCo3", "RecoveryTime25", "RecoveryTime50", "RecoveryTime75", "RecoveryTime100", "EntityStatus", "Ecco0", "Ecco1", "Ecco2", "Ecco3", "TempRiseId", "GensetRoleTypeId", "FuelTypeId", "GeneratorId", "EngineId", "CoolingPackageId", "GensetTypeId", "GensetGeneratorRatedKW", "SkipVoltageDip") VALUES
    (1, 'SD030', 'SD030 1 Phase', NULL, 'GS', 30, 30, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 5, 1, 1, 2, 1, 3, 1, 30, 0),
    (2, 'SD050', 'SD050', NULL, 'GS', 50, 50, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 5, 1, 1, 1, 1, 3, 1, 50, 0),
    (3, 'SG100', 'SG100 Natural Gas', NULL, 'GS', 100, 100, 0.1, 0.0008, 0, 0.25, 0.0012, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 5, 1, 2, 5, 2, 2, 1, 100, 0),
    (4, 'SD150', 'SD150', NULL, 'GS', 150, 150, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 5, 1, 1, 3, 3, 1, 1, 150, 0),
    (5, 'SD150P', 'SD150 480V', NULL, 'GS', 150, 150, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Future', 0, 0, 0, 0, 5, 1, 1, 4, 3, 1, 1, 150, 0),
    (6, 'SD300', 'SD300', NULL, 'GS', 300, 300, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 5, 1, 1, 6, 4, 4, 1, 300, 0),
    (7, 'PD130', 'PD130 50Hz', NULL, 'GS', 130, 130, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 2, 2, 1, 7, 5, 5, 1, 130, 0),
    (8, 'SD400', 'SD400 V4000', NULL, 'GS', 400, 400, 0.08, 0.0005, 0, 0.2, 0.001, 0, 1.5, 2.5, 3.5, 5, 'Active', 0, 0, 0, 0, 5, 1, 1, 8, 6, 1, 1, 400, 0);

INSERT INTO "GenAppRegions" ("GenAppRegionId", "RegionId", "GenAppId") VALUES
    (1, 1, 1),
    (2, 1, 2),
    (3, 1, 3),
    (4, 1, 4),
    (5, 1, 5),
    (6, 1, 6),
    (7, 2, 7),
    (8, 1, 8);

INSERT INTO "Combos" ("ComboId", "VoltageId", "FuelTypeId", "GensetRoleTypeId", "TempRiseId", "RegionId", "GensetTypeId", "EntityStatus", "IntakeFilter", "EngineExhaustCertificationGroupId") VALUES
    (1, 4, 1, 1, 5, 1, 1, 'Active', 0, 1),
    (2, 2, 1, 1, 5, 1, 1, 'Active', 1, 1),
    (3, 2, 2, 1, 5, 1, 1, 'Active', 0, 1),
    (4, 3, 1, 1, 5, 1, 1, 'Future', 1, 1),
    (5, 6, 1, 2, 2, 2, 1, 'Active', 0, 2);
