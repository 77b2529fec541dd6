/*
 * Holds the default choices and site conditions for a sizing project as observable,
 * XML-serializable properties. Every stored property reads and writes through the Notifier base's
 * GetValue and SetValue, using a lambda that names the property. The constructor seeds each of the
 * fifteen stored properties before use. Read-only helpers compare the current site values with
 * built-in constants or with the application's default country, and two reset methods put those
 * values back.
 */
using System.Xml.Serialization;

using Encompass.INotify;

using FennoRen;

namespace Psspec.GlobalApp
{
   public class SizingProjectDefaults : Notifier
   {
      private const int DEFAULT_ALTITUDE = 328;
      private const int DEFAULT_TEMPERATURE = 77;
      private const int DEFAULT_STATIC_PREESURE = 0;
      private const int DEFAULT_LOADFACTOR = 100;

      public SizingProjectDefaults()
      {
         // Selection-type properties start as null, so Country, for instance, holds no value until
         // it is set.
         InitializeValue<Voltage>(null, () => Voltage);
         InitializeValue<int?>(null, () => Frequency);
         InitializeValue<FuelType>(null, () => FuelType);
         InitializeValue<TempRise>(null, () => TempRise);
         InitializeValue<EngineExhaustCertificationGroup>(null, () => ExhaustCertificationGroup);
         InitializeValue<GensetRoleType>(null, () => GensetRoleType);
         InitializeValue<GensetType>(null, () => GensetType);

         // Getters unbox with casts such as (double), so each stored value must have the matching
         // type. The explicit type arguments here request double for the int constants 328 and 77.
         InitializeValue<double>(DEFAULT_ALTITUDE, () => Altitude);
         InitializeValue<double>(DEFAULT_TEMPERATURE, () => AmbientTemperature);

         InitializeValue<int>(DEFAULT_LOADFACTOR, () => LoadFactor);

         InitializeValue<Country>(null, () => Country);

         InitializeValue<bool>(false, () => ExcitationRequired);

         InitializeValue<bool>(false, () => UL2200);

         InitializeValue<double>(DEFAULT_STATIC_PREESURE, () => StaticPressure);
         InitializeValue<bool>(false, () => OverrideDefaultStaticPressure);

      }

      #region Site Properties
      /// <summary>
      /// Order values 1 to 15 fix the element sequence in the serialized XML independently of
      /// declaration order. The get-only properties carry no attribute and are not written.
      /// </summary>
      [XmlElement(Order = 8)]
      public double Altitude
      {
         get { return (double)GetValue(() => Altitude); }
         set { SetValue(value, () => Altitude); }
      }

      [XmlElement(Order = 9)]
      public double AmbientTemperature
      {
         get { return (double)GetValue(() => AmbientTemperature); }
         set { SetValue(value, () => AmbientTemperature); }
      }

      [XmlElement(Order = 7)]
      public Country Country
      {
         get { return GetValue<Country>(() => Country); }
         set { SetValue(value, () => Country); }
      }

      public double DefaultAltitude
      {
         get { return DEFAULT_ALTITUDE; }
      }
      public double DefaultAmbientTemperature
      {
         get { return DEFAULT_TEMPERATURE; }
      }
      #endregion

      [XmlElement(Order = 1)]
      public EngineExhaustCertificationGroup ExhaustCertificationGroup
      {
         get { return GetValue<EngineExhaustCertificationGroup>(() => ExhaustCertificationGroup); }
         set { SetValue(value, () => ExhaustCertificationGroup); }
      }

      [XmlElement(Order = 10)]
      public int? Frequency
      {
         // Frequency is nullable, so the (int?) cast accepts the null it is seeded with.
         get { return (int?)GetValue(() => Frequency); }
         set { SetValue(value, () => Frequency); }
      }

      [XmlElement(Order = 2)]
      public FuelType FuelType
      {
         get { return GetValue<FuelType>(() => FuelType); }
         set { SetValue(value, () => FuelType); }
      }

      [XmlElement(Order = 3)]
      public GensetRoleType GensetRoleType
      {
         get { return GetValue<GensetRoleType>(() => GensetRoleType); }
         set { SetValue(value, () => GensetRoleType); }
      }

      [XmlElement(Order = 4)]
      public GensetType GensetType
      {
         get { return GetValue<GensetType>(() => GensetType); }
         set { SetValue(value, () => GensetType); }
      }

      [XmlElement(Order = 13)]
      public int LoadFactor
      {
         get { return (int)GetValue(() => LoadFactor); }
         set { SetValue(value, () => LoadFactor); }
      }

      [XmlElement(Order = 5)]
      public TempRise TempRise
      {
         get { return GetValue<TempRise>(() => TempRise); }
         set { SetValue(value, () => TempRise); }
      }

      [XmlElement(Order = 6)]
      public Voltage Voltage
      {
         get { return GetValue<Voltage>(() => Voltage); }
         set { SetValue(value, () => Voltage); }
      }

      [XmlElement(Order = 11)]
      public bool UL2200
      {
         get { return (bool)GetValue(() => UL2200); }
         set { SetValue(value, () => UL2200); }
      }

      [XmlElement(Order = 12)]
      public bool ExcitationRequired
      {
         get { return (bool)GetValue(() => ExcitationRequired); }
         set { SetValue(value, () => ExcitationRequired); }
      }

      /// <summary>
      /// Uses exact comparison against the constants: Altitude 500 with the other two at their
      /// defaults gives true. Static pressure and Country are not considered.
      /// </summary>
      public bool IsEnvironmentChanged => 
         DefaultAmbientTemperature != AmbientTemperature || 
         DefaultAltitude != Altitude || 
         DEFAULT_LOADFACTOR != LoadFactor;
      /// <summary>
      /// Requires Country to be non-null, since it is seeded as null. The comparison is by Name
      /// only.
      /// </summary>
      public bool IsCountryChanged => App.AM.DefaultCountry.Name != Country.Name;

      [XmlElement(Order = 14)]
      public bool OverrideDefaultStaticPressure
      {
         get { return (bool)GetValue(() => OverrideDefaultStaticPressure); }
         set { SetValue(value, () => OverrideDefaultStaticPressure); }
      }

      [XmlElement(Order = 15)]
      public double StaticPressure
      {
         get { return (double)GetValue(() => StaticPressure); }
         set { SetValue(value, () => StaticPressure); }
      }

      /// <summary>
      /// Resets Country to the application default and then resets the environment values.
      /// Frequency, the equipment choices and static pressure are left untouched.
      /// </summary>
      public void SetSiteDefaults()
      {
         SetValue(App.AM.DefaultCountry, () => Country, false);
         SetEnvironmentDefaults();
      }

      public void SetEnvironmentDefaults()
      {
         // After these three assignments IsEnvironmentChanged is false again, while StaticPressure
         // and OverrideDefaultStaticPressure keep their values.
         SetValue(DEFAULT_LOADFACTOR, () => LoadFactor, false);
         SetValue(DefaultAmbientTemperature, () => AmbientTemperature, false);
         SetValue(DefaultAltitude, () => Altitude, false);
      }
   }
}
