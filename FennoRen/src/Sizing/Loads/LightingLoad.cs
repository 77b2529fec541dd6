/*
 * Models a lighting load whose selected LightingLoadType drives its default running and starting
 * power factors, THID and voltage dip, each read from attributes on the enum value. For LED loads,
 * Kva, KW and the kVA range bounds are recomputed from the running power factor. For high
 * intensity discharge loads, the starting values chain from running kW through starting power
 * factor and voltage to amps. Other types take StartingKW from StartingKva and fall back to the
 * base Load for the rest. Getters pass GetValue a lambda that computes the value, and
 * MapNotifications declares which property changes affect which derived values.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;

using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;
using FennoRen.Sizing.Loads;
using MelvoNex;

namespace FennoRen.Sizing.Loads
{
    public class LightingLoad : Load
    {
        /// <summary>
        /// Holds the last value written to IsNonLinear until the next real change of
        /// LightingLoadType applies it through SetRectifierThid, which resets it to null. The
        /// IsNonLinear getter never reads it.
        /// </summary>
        private bool? _IsNonLinear;

        /// <summary>Constructor.</summary>
        public LightingLoad()
        {
            // Sets the priority property, the type list and the attribute-driven defaults for the
            // current type.
            Constructor();
        }

        /// <summary>Constructor for a project voltage.</summary>
        public LightingLoad( Voltage voltage )
            : base( voltage )
        {
            // Same initialization as the parameterless constructor, done here before the restore
            // actions run.
            Constructor();

            // Inherited classes with restore actions requiring overridden functions that rely on derived
            // class variables must insert the restore actions. Otherwise the base class restore actions
            // will invoke functions that rely on unavailable derived class members.
            ( (IRestoreActions)this ).RestoreActions();
        }

        #region PSP Frame Constraint Properties...

        /// <summary>True when the load has a nonzero total harmonic current distortion.</summary>
        public override bool IsNonLinear
        {
            get
            {
                // Derived only from Thid, so a load with Thid 0 reports false whatever was last
                // assigned.
                return GetValue( () => IsNonLinear, () =>
                    {
                        return this.Thid > 0;
                    } );
            }
            set
            {
                // Takes effect only when LightingLoadType later changes, not immediately.
                _IsNonLinear = value;   // set the private
            }
        }   // IsNonLinear

        #endregion
        #region Running Load Properties...

        /// <summary>Nameplate apparent power consumption in kVA.</summary>
        [XmlIgnore]
        public override double Kva
        {
            get
            {
                // LED only: kVA comes from KW at the running power factor when that factor lies in
                // either the leading or the lagging range, and is 0 otherwise. Other types use the
                // base value.
                if ( IsLED )
                    return GetValue( () => Kva, () =>
                    {
                        if ( RunningPowerFactor != null
                        && ( MathUtilities.InRange( RunningPowerFactor.GetValueOrDefault(), PowerFactorRangeLeadingLowerBound, PowerFactorRangeLeadingUpperBound )
                        || ( MathUtilities.InRange( RunningPowerFactor.GetValueOrDefault(), PowerFactorRangeLowerBound, PowerFactorRangeUpperBound ) ) ) )
                            return MathUtilities.UnitsConversion.KWToKva( KW, RunningPowerFactor );

                        return 0;
                    } );

                return base.Kva;
            }
            set
            {
                base.Kva = value;

            }   // Kva
        }

        public override double KW
        {
            get
            {
                // LED only: returns 0 when the running power factor is missing or outside both
                // ranges, or when no voltage is set. Otherwise it returns the stored KW written by
                // the setter.
                if ( IsLED )
                    return GetValue( () => KW, () =>
                    {
                        if ( !RunningPowerFactor.HasValue
                        || !(MathUtilities.InRange( RunningPowerFactor.Value, PowerFactorRangeLeadingLowerBound, PowerFactorRangeLeadingUpperBound ) 
                        || MathUtilities.InRange( RunningPowerFactor.Value, PowerFactorRangeLowerBound, PowerFactorRangeUpperBound )) )
                            return 0;

                        if ( this.Voltage == null )
                            return 0;

                        // Without a compute lambda, GetValue returns the stored value.
                        return GetValue( () => KW );
                    } );

                return base.KW;
            }
            set
            {
                // Clamps to the kW range before storing; for example, with bounds 0 and 100, an
                // input of 150 is stored as 100. The project is marked changed only when SetValue
                // reports a change.
                if ( SetValue( value < KWRangeLowerBound ?
                            KWRangeLowerBound :
                                value > KWRangeUpperBound ?
                                    KWRangeUpperBound :
                                    value, () => KW, writeOnFirstSet: false ) )
                    MarkProjectChanges();

            }   // KW
        }

        public override double? RunningPowerFactor
        {
            get
            {
                return GetValue( () => RunningPowerFactor );
            }
            set
            {
                // As a result of the running load sizing framework change, when LED data is entered
                // RunningPowerFactor must maintain priority when KVA & KW have changed. This allows
                // the property value to be recalulated before KVA & KW are reset. Values entered for
                // these priority or derived properties are still valid because the original KVA or KW is saved.
                KeepPriorityPropertyValue( () =>
                {
                    // A null value passes through unclamped and clears the factor. Values below
                    // the leading lower bound are raised to it, and values above the lagging upper
                    // bound are lowered to it.
                    if ( value != null )
                    {
                        if ( value < PowerFactorRangeLeadingLowerBound )
                            value = PowerFactorRangeLeadingLowerBound;
                        else if ( value > PowerFactorRangeUpperBound )
                            value = PowerFactorRangeUpperBound;
                    }
                    if ( SetValue( value, () => RunningPowerFactor, writeOnFirstSet: false ) )
                        MarkProjectChanges();
                } );
            }
        }

        public override double? StartingPowerFactor
        {
            get
            {
                return GetValue( () => StartingPowerFactor );
            }
            set
            {
                // Uses the same clamping as RunningPowerFactor, but the assignment is not wrapped
                // in KeepPriorityPropertyValue.
                if ( value != null )
                {
                    if ( value < PowerFactorRangeLeadingLowerBound )
                        value = PowerFactorRangeLeadingLowerBound;
                    else if ( value > PowerFactorRangeUpperBound )
                        value = PowerFactorRangeUpperBound;
                }
                if ( SetValue( value, () => StartingPowerFactor, writeOnFirstSet: false ) )
                    MarkProjectChanges();
            }
        }

        /// <summary>Defines the apparent power lower bound given the lower bound KW and the
        /// nominal running power factor.</summary>
        public override double KvaRangeLowerBound
        {
            get
            {
                if ( IsLED )
                    return GetValue( () => KvaRangeLowerBound, () =>
                    {
                        // LED only: the lower kVA bound is the lower kW bound converted at the
                        // running power factor, or 0 when that factor is missing or outside both
                        // ranges.
                        return (RunningPowerFactor == null
                        || !(MathUtilities.InRange( RunningPowerFactor.GetValueOrDefault(), PowerFactorRangeLeadingLowerBound, PowerFactorRangeLeadingUpperBound )
                        ||  MathUtilities.InRange( RunningPowerFactor.GetValueOrDefault(), PowerFactorRangeLowerBound, PowerFactorRangeUpperBound ) ) ) ?
                            0 :
                            MathUtilities.UnitsConversion.KWToKva( KWRangeLowerBound, RunningPowerFactor.Value );
                    } );

                return base.KvaRangeLowerBound;
            }
        }

        public override double KvaRangeUpperBound
        {
            get
            {
                if ( IsLED )
                    return GetValue( () => KvaRangeUpperBound, () =>
                    {
                        // LED only: the upper kW bound is converted the same way as the lower
                        // bound.
                        return ( RunningPowerFactor == null
                        || !(MathUtilities.InRange( RunningPowerFactor.GetValueOrDefault(), PowerFactorRangeLeadingLowerBound, PowerFactorRangeLeadingUpperBound )
                        || MathUtilities.InRange( RunningPowerFactor.GetValueOrDefault(), PowerFactorRangeLowerBound, PowerFactorRangeUpperBound ) ) ) ?
                            0 :
                            MathUtilities.UnitsConversion.KWToKva( KWRangeUpperBound, RunningPowerFactor.Value );
                    } );

                return base.KvaRangeUpperBound;
            }
        }

        #endregion
        #region STANDARD Properties...

        /// <summary>The selected lighting load type.</summary>
        [XmlElement( Order = 1 )]
        public LightingLoadType LightingLoadType
        {
            get
            {
                return GetValue( () => this.LightingLoadType );
            }
            set
            {
                // The follow-up steps run only when SetValue reports an actual change of type.
                if ( SetValue( value, () => this.LightingLoadType, writeOnFirstSet: false ) )
                {
                    // Non-null only if IsNonLinear was assigned since the last type change, so a
                    // pending linearity choice is applied once with the new type's THID.
                    if ( _IsNonLinear != null )
                        SetRectifierThid( _IsNonLinear.GetValueOrDefault() );

                    SetVoltageDip();
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore]
        public LightingLoadType LightingLoadTypeBindable
        {
            get
            {
                // Defaults to the stored LightingLoadType.
                return GetValue( () => LightingLoadTypeBindable, () => this.LightingLoadType );
            }
            set
            {
                // The type is assigned first so the three setters below read the new type's
                // attributes. Selecting a type here overwrites both power factors and THID with
                // that type's defaults, which a direct LightingLoadType assignment does not do.
                this.LightingLoadType = value;

                SetRunningPowerFactor();
                SetStartingPowerFactor();
                SetThid();

            }   // LightingLoadTypeBindable
        }

        /// <summary>List of types of lighting loads</summary>
        [XmlIgnore]
        public List<LightingLoadType> LightingLoadTypes
        {
            get
            {
                // Filled in Constructor with every LightingLoadType enum value.
                return GetValue( () => LightingLoadTypes );
            }
        }

        protected void SetVoltageDip()
        {
            // Uses the type's permitted voltage dip attribute when present, else
            // DefaultVoltageDip.
            var attribute = this.LightingLoadType.GetAttribute<PermittedVoltageDipAttribute>();
            if ( attribute != null )
                VoltageDip = attribute.Value;
            else
                VoltageDip = DefaultVoltageDip;
        }

        public override string LoadTypeName
        {
            get
            {
                return GetValue( () => LoadTypeName, () => LoadTypeNames.Lighting );
            }
        }

        public override double StartingAmps
        {
            get
            {
                return GetValue( () => StartingAmps, () =>
                    {
                        // High intensity discharge: amps come from StartingKva and Voltage, and
                        // are 0 without a voltage. Other types use the base calculation.
                        return IsHighIntensityDischarge ?
                                this.Voltage == null ?
                                    0 :
                                    MathUtilities.UnitsConversion.KvaToAmps( StartingKva, this.Voltage ) :
                                    base.StartingAmps;
                    } );
            }
        }

        public override double StartingKva
        {
            get
            {
                return GetValue( () => StartingKva, () =>
                    {
                        // High intensity discharge: StartingKW is converted at the starting power
                        // factor, which is checked only against the lagging range, so a leading
                        // factor yields 0. Other types use the base value.
                        return IsHighIntensityDischarge ?
                            ( StartingPowerFactor == null
                            || !MathUtilities.InRange( StartingPowerFactor.GetValueOrDefault(), PowerFactorRangeLowerBound, PowerFactorRangeUpperBound ) ) ?
                                0 :
                                MathUtilities.UnitsConversion.KWToKva( StartingKW, StartingPowerFactor.Value ) :
                            base.StartingKva;
                    } );
            }
        }

        public override double StartingKW
        {
            get
            {
                return GetValue( () => StartingKW, () =>
                    {
                        // For types other than high intensity discharge, starting kW is
                        // StartingKva times the starting power factor, or 0 when that factor is
                        // missing or outside both ranges.
                        if ( !IsHighIntensityDischarge )
                            return ( StartingPowerFactor == null
                            || !(MathUtilities.InRange( StartingPowerFactor.GetValueOrDefault(), PowerFactorRangeLeadingLowerBound, PowerFactorRangeLeadingUpperBound )
                            || MathUtilities.InRange( StartingPowerFactor.GetValueOrDefault(), PowerFactorRangeLowerBound, PowerFactorRangeUpperBound )) ) ?
                                0 :
                                MathUtilities.UnitsConversion.KvaToKW( StartingKva, StartingPowerFactor.Value );

                        // High intensity discharge starts at its running kW, which then feeds
                        // StartingKva and StartingAmps.
                        return RunningKW;
                    } );
            }
        }

        private bool IsHighIntensityDischarge
        {
            get
            {
                return LightingLoadType == LightingLoadType.HighIntensityDischarge;
            }
        }

        [XmlIgnore]
        public bool IsLED
        {
            get
            {
                return LightingLoadType == LightingLoadType.LED;
            }
        }

        /// <summary>
        /// Each conditional Affects link carries a lambda on the current type. For high intensity
        /// discharge the dependencies run RunningKW to StartingKW to StartingKva to StartingAmps.
        /// For other types they run RunningAmps to StartingAmps to StartingKva to StartingKW.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            // LoadTypeName is fixed, so it is removed from the change mapping inherited from the
            // base.
            this.UnmapProperty( () => LoadTypeName );   // read-only

            // A type change switches which starting chain applies, so all three starting values
            // and the bindable type are refreshed.
            MapProperty( () => LightingLoadType )
                .Affects( () => LightingLoadTypeBindable )
                .Affects( () => StartingAmps )
                .Affects( () => StartingKva )
                .Affects( () => StartingKW );

            MapProperty( () => RunningAmps )
                .Affects( () => StartingAmps, () => !IsHighIntensityDischarge );

            MapProperty( () => RunningKW )  // mapped to the StartingKW calcaulted property
                .Affects( () => StartingKW, () => IsHighIntensityDischarge );

            MapProperty( () => StartingAmps )
                .Affects( () => StartingKva, () => !IsHighIntensityDischarge );

            MapProperty( () => StartingKva )
                .Affects( () => StartingKW, () => !IsHighIntensityDischarge )
                .Affects( () => StartingAmps, () => IsHighIntensityDischarge );

            MapProperty( () => StartingKW )
                .Affects( () => StartingKva, () => IsHighIntensityDischarge );

            // StartingAmps uses the voltage when the type is high intensity discharge.
            MapProperty( () => this.Voltage )
                .Affects( () => StartingAmps );

            // The starting power factor and the lagging range bounds feed the range check and
            // conversion in StartingKva.
            MapProperty( () => StartingPowerFactor )
                .Affects( () => StartingKva );

            MapProperty( () => PowerFactorRangeLowerBound )
                .Affects( () => StartingKva );

            MapProperty( () => PowerFactorRangeUpperBound )
                .Affects( () => StartingKva );
        }   // MapNotifications

        protected override void SetRectifierThid( bool isNonLinear )
        {
            // Clears any pending IsNonLinear value first. Nonlinear loads get the type's default
            // THID, which is 0 when the type has no THID attribute. Linear loads get 0.
            _IsNonLinear = null;

            if ( isNonLinear )
                SetThid();
            else
                Thid = 0;
        }

        protected virtual void SetRunningPowerFactor()
        {
            // When the type has no attribute, the current running power factor is left unchanged.
            var attribute = LightingLoadType.GetAttribute<RunningPowerFactorAttribute>();
            if ( attribute != null )
                RunningPowerFactor = attribute.Value;
        }

        protected virtual void SetStartingPowerFactor()
        {
            // When the type has no attribute, the current starting power factor is left unchanged.
            var attribute = LightingLoadType.GetAttribute<StartingPowerFactorAttribute>();
            if ( attribute != null )
                StartingPowerFactor = attribute.Value;
        }   // SetStartingPowerFactor

        #endregion
        #region Helpers...

        private void Constructor()
        {
            // Sets kVA as the initial priority property.
            InitializeValue( PriorityProperty.KVA, () => PriorityProperty );
            InitializeValue( EnumUtilities.ToList<LightingLoadType>(), () => LightingLoadTypes );

            // Runs after the type list is initialized and applies the current type's attribute
            // defaults.
            SetRunningPowerFactor();
            SetStartingPowerFactor();
            SetThid();

        }   // Constructor

        private void SetThid()
        {
            // IsNonLinear follows from the value set here, so a type without a THID attribute
            // reads as linear.
            var attribute = LightingLoadType.GetAttribute<ThidAttribute>();
            if ( attribute != null )
                Thid = attribute.DefaultThid;
            else
                Thid = 0;
        }

        #endregion

    }   // class LightingLoad
}   // namespace FennoRen.Sizing.Loads
