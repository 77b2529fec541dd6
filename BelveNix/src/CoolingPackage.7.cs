/**********************************************************************
Please do not change this file as it is automatically generated
by the Telerik Object/Relational mapping system (Telerik OpenAccess ORM) 
**********************************************************************/
using System;

namespace BelveNix
{
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	public partial class CoolingPackage : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region statics

		/// <summary>
		/// The static constructor runs once, before the first CoolingPackage is created or any
		/// static member is used. This is a language guarantee, and it means the field table below
		/// is registered before any persistence call can reach the type. The EditorBrowsable Never
		/// attribute only hides the member from editor completion lists. It does not change its
		/// accessibility.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static CoolingPackage()
        {
			// This slot count is kept equal to the length of the fields array built on the next
			// line and to the constant returned by OpenAccessEnhancedGetManagedFieldCount. All
			// three are 89. Adding or removing a persistent member means changing all three
			// together, or they fall out of step.
			OpenAccessEnhancedSlotCount = 89;
			// Each entry pairs a private instance field, found by reflection, with the persisted
			// member name given as the last argument. Entries 0 to 87 run in ordinal order of
			// those names, with capitals sorting before lower case. That is why JwCoreDepth sits
			// at index 50 but JwaCoeff0 only at 65. The two-letter field identifiers do not follow
			// that order, so index 50 holds df while index 65 holds db. GenApps is appended after
			// the sorted run, at index 88.
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[89];
			// Type.GetField returns null when no field of that exact name exists with the
			// NonPublic and Instance flags. So renaming bc, or any other registered field, without
			// editing its string here passes null into RegistryFieldInfo. Every entry from 0 to 87
			// except index 40 uses the same flag pattern: false, true, false.
			fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"AirFlow");
			fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"AmbientRating");
			// Coefficient groups come in fours with suffixes 0 to 3. Caa sits at indices 2 to 5,
			// Cae at 24 to 27, Cai at 28 to 31, Cap1 at 32 to 35 and Cat at 36 to 39. The Cac
			// geometry, temperature and heat-load names fill the gap at 6 to 23 because they sort
			// between Caa and Cae.
			fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("be", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaaCoeff0");
			fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaaCoeff1");
			fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaaCoeff2");
			fields[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaaCoeff3");
			fields[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacCoreDepth");
			fields[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bj", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacCoreHeight");
			fields[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacFaceArea");
			fields[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacFinsPerInch");
			fields[10] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacMaxTempDifference");
			fields[11] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacMaxTopTankTemp");
			fields[12] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacMinTempDifference");
			fields[13] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacNumberOfTubes");
			fields[14] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacPreheatToIntake");
			fields[15] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("br", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacRequiredHeatLoad");
			fields[16] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacSingleTubeWidth");
			fields[17] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTestAirIn");
			fields[18] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTestAirOut");
			fields[19] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTestFluidIn");
			fields[20] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTestFluidOut");
			fields[21] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTestHeatLoad");
			// The field identifiers jump from bx to bz here. The array index still advances by
			// one, from 21 to 22, because indices are fixed by position in this array and are not
			// derived from the field names.
			fields[22] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("bz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTubeRows");
			fields[23] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ca", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CacTubeSpacing");
			fields[24] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cb", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaeCoeff0");
			fields[25] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaeCoeff1");
			fields[26] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaeCoeff2");
			fields[27] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ce", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaeCoeff3");
			fields[28] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaiCoeff0");
			fields[29] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaiCoeff1");
			fields[30] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ch", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaiCoeff2");
			fields[31] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ci", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CaiCoeff3");
			fields[32] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cj", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Cap1Coeff0");
			fields[33] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Cap1Coeff1");
			fields[34] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Cap1Coeff2");
			fields[35] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Cap1Coeff3");
			fields[36] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CatCoeff0");
			fields[37] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("co", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CatCoeff1");
			fields[38] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CatCoeff2");
			fields[39] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CatCoeff3");
			// CoolingPackageId is the only entry whose flags are true, false, false. Its field cr
			// is the one the identity methods below read from and write to when building or
			// consuming an IntIdentity.
			fields[40] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cr", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, @"CoolingPackageId");
			fields[41] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"CoolingPackageTypeCode");
			fields[42] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ct", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"EnginePreheat");
			// The fan group has five coefficients, FanCo0 to FanCo4 at indices 43 to 47, one more
			// than each of the four-coefficient Ca and Jw groups. FanCoreConstant follows at 48
			// because "FanCo4" sorts before "FanCoreConstant" in ordinal order.
			fields[43] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanCo0");
			fields[44] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanCo1");
			fields[45] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanCo2");
			fields[46] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanCo3");
			fields[47] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanCo4");
			fields[48] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("cz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanCoreConstant");
			fields[49] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("da", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"FanPower");
			// From here to index 64, the Jw names use field identifiers df through ek, with gaps.
			// The Jw coefficient fields db to de, dh to dk, dn to dr, du to dx and ea to ed come
			// later, at 65 to 84. Finding the field for a given index means reading this table,
			// not counting identifiers.
			fields[50] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("df", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwCoreDepth");
			fields[51] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwCoreHeight");
			fields[52] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwFaceArea");
			fields[53] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwFinsPerInch");
			fields[54] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwMaxTopTankTemp");
			fields[55] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwNumberOfTubes");
			fields[56] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwRequiredHeatLoad");
			fields[57] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dz", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwSingleTubeWidth");
			fields[58] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ee", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTestAirIn");
			fields[59] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTestAirOut");
			fields[60] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("eg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTestFluidIn");
			fields[61] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("eh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTestFluidOut");
			fields[62] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ei", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTestHeatLoad");
			fields[63] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ej", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTubeRows");
			fields[64] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ek", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwTubeSpacing");
			// The Jwa, Jwe, Jwi, Jwp1 and Jwt groups take indices 65 to 84 in sets of four,
			// mirroring the Caa, Cae, Cai, Cap1 and Cat groups near the top of the table.
			fields[65] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("db", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwaCoeff0");
			fields[66] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwaCoeff1");
			fields[67] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwaCoeff2");
			fields[68] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("de", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwaCoeff3");
			fields[69] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JweCoeff0");
			fields[70] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("di", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JweCoeff1");
			fields[71] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dj", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JweCoeff2");
			fields[72] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JweCoeff3");
			fields[73] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwiCoeff0");
			fields[74] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwiCoeff1");
			fields[75] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dq", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwiCoeff2");
			fields[76] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dr", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwiCoeff3");
			fields[77] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("du", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Jwp1Coeff0");
			fields[78] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Jwp1Coeff1");
			fields[79] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Jwp1Coeff2");
			fields[80] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("dx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Jwp1Coeff3");
			fields[81] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ea", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwtCoeff0");
			fields[82] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("eb", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwtCoeff1");
			fields[83] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ec", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwtCoeff2");
			fields[84] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("ed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"JwtCoeff3");
			// Name, TestAltitude and TestTemperature end the ordinal run at 85 to 87, after every
			// Jw entry.
			fields[85] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("el", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"Name");
			fields[86] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("em", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"TestAltitude");
			// TestTemperature at index 87 is the last entry with the false, true, false pattern.
			// Anything inserted after it and before _GenApps shifts _GenApps to a higher index.
			fields[87] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("en", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, @"TestTemperature");
			// _GenApps is the only entry registered with all three flags false. It keeps an
			// underscore prefix, unlike the two-letter identifiers above. As index 88, it fills
			// the last of the 89 slots, so a new field needs a larger array as well as a new
			// entry.
			fields[88] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CoolingPackage).GetField("_GenApps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, @"GenApps");

			// A null extent type is passed straight to RegisterType. Anything that follows from
			// that is decided inside the registry.
			System.Type extentType = null;
			// Registers CoolingPackage with IntIdentity as its identity type, the 89-entry field
			// table, and a delegate to OpenAccessEnhancedCreateInstance that the registry can call
			// to obtain instances. The identity type chosen here agrees with the casts and
			// constructors in the methods below, which all use IntIdentity. Changing the key type
			// means changing them together.
			PersistentClassesRegistry.RegisterType(typeof(CoolingPackage), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fields, extentType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

        /// <summary>
        /// Return the number of managed fields in this class.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The 89 here is the same count used for the slot count and the array length in the
			// static constructor. OpenAccessEnhancedInheritedFieldCount is added so the total
			// covers fields declared higher in the hierarchy. An inherited count of 0 gives 89,
			// and one of 4 would give 93.
			return 89 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Every call throws MemberAccessException before id is touched. A valid id and a null id
		/// alike end in the exception. To get an identity for this object,
		/// OpenAccessEnhancedNewObjectIdInstance builds one from cr instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Copies the key held by an identity object into cr, the field registered as
		/// CoolingPackageId. It is the inverse of the parameterless
		/// OpenAccessEnhancedNewObjectIdInstance. An id built from an object whose cr is 42, then
		/// passed back here, sets cr to 42 again.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
					// The cast requires id to be an IntIdentity. Any other IObjectId
					// implementation makes it throw InvalidCastException, and a null id cannot
					// yield a key.
					Telerik.OpenAccess.RT.OID.IntIdentity c = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			// The result of getKey is cast to int and replaces whatever key cr held before. No
			// check is made that the id was built for CoolingPackage rather than another type.
			cr = (int)c.getKey();
		}

		/// <summary>
		/// Builds a new identity from the current value of cr on each call, so the id reflects the
		/// key at the moment of the call. For an object whose cr is 17, it yields an IntIdentity
		/// for CoolingPackage with key 17. Later changes to cr do not alter ids already returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CoolingPackage), cr);
		}

		/// <summary>
		/// Builds the identity from its string form instead of from cr, so the object's own key is
		/// neither read nor changed. Turning idString into a key, and rejecting a string that
		/// cannot become one, is left to the IntIdentity constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CoolingPackage), idString);
		}

		#endregion

	}
}
#pragma warning restore 1591
