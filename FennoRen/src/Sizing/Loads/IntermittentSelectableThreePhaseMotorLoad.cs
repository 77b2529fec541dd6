/*
 * Presents an existing three-phase motor load as a separate intermittent entry whose values mirror
 * that load. Nearly every overridden getter passes GetValue the property and a delegate that reads
 * the same property of the wrapped Source. The setters of those overrides are empty, so assigned
 * values are dropped and the copy cannot be edited apart from its source. Only Source and
 * IsIntermittentSelected store what is written to them, Quantity falls back to a fixed 1, and Name
 * prefixes the source name. MapNotifications replaces the inherited dependency wiring so that
 * replacing Source, or changing a property on it, is declared to affect the matching property
 * here.
 */
using System;
using System.Xml.Serialization;
using MelvoNex.Attributes;

namespace FennoRen.Sizing.Loads
{
    /// <summary>
    /// Inherits ThreePhaseMotorLoad, so an instance can be used wherever such a load is expected.
    /// Its overrides read from Source instead of inherited state, and the IIntermittentSelectable
    /// members below pass their calls on to Source.
    /// </summary>
    public class IntermittentSelectableThreePhaseMotorLoad : ThreePhaseMotorLoad, IIntermittentSelectable
    {
        // This class's values are always the same as the ThreePhaseMotorLoad class

        private const int QUANTITY = 1;


        /// <summary>
        /// Seeds Source with a fresh ThreePhaseMotorLoad through InitializeValue, so the getters
        /// that read Source have a load to use even when none is supplied. One such case is
        /// XmlSerializer, which builds objects through the parameterless constructor; Source itself
        /// is not read back from XML.
        /// </summary>
        public IntermittentSelectableThreePhaseMotorLoad()
        {
            InitializeValue(new ThreePhaseMotorLoad(), () => Source);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the fresh default load is set up
        /// before InitializeValue is called again with the given source.
        /// </summary>
        public IntermittentSelectableThreePhaseMotorLoad(ThreePhaseMotorLoad source) : this()
        {
            InitializeValue(source, () => Source);
        }

        

        /// <summary>
        /// Comments element has an Order value of 2
        /// </summary>
        [XmlElement(Order = 2)]
        public override string Comments
        {
            get
            {
                // This is the pattern most getters below follow: GetValue gets the property and a
                // delegate that reads the same-named property of Source.
                return GetValue(() => Comments, () => Source.Comments);
            }
            // An empty setter keeps the property read-write, which XmlSerializer needs to write
            // the element. Any assigned value is discarded, including one read from XML on
            // deserialization, so the getter keeps reflecting Source.
            set
            {
            }
        }

        /// <summary>
        /// Efficiency element has an Order value of 12
        /// </summary>
        [XmlElement(Order = 12)]
        public override double? Efficiency
        {
            get
            {
                // The delegate returns Source's nullable Efficiency as it is, with no conversion
                // or default applied here.
                return GetValue(() => Efficiency, () => Source.Efficiency);
            }
            set
            {
            }
        }

        /// <summary>
        /// Of HP, HPBindable, KWm and KWmBindable, only KWm (Order 11) is written to XML. The other
        /// three are XmlIgnore and exist only as mirrored reads.
        /// </summary>
        [XmlIgnore]
        public override double HP
        {
            get
            {
                // Reads Source.HP directly, so this getter needs Source to be set; the
                // parameterless constructor provides that.
                return GetValue(() => HP, () => Source.HP);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override double HPBindable
        {
            get
            {
                return GetValue(() => HPBindable, () => Source.HPBindable);
            }
            set
            {
            }
        }

        /// <summary>
        /// IntermittentSelectables provides backward compatability, since this reference was previously independent,
        /// For now, we're just nulling this
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public override IntermittentSelectableList IntermittentSelectables
        {
            get
            {
                // Gives the wrapper no list of its own. MapNotifications unmaps this property and
                // never maps it again, so no change on Source is routed to it.
                return default(IntermittentSelectableList);
            }
        }

        /// <summary>
        /// IntermittentSelectedCount element has an Order value of 24
        /// </summary>
        [XmlElement(Order = 24)]
        public override int IntermittentSelectedCount
        {
            get
            {
                // Reads the count held on Source. SetIntermittentSelectablesSelectedCount below is
                // also passed on to Source, not applied to this wrapper.
                return GetValue(() => IntermittentSelectedCount, () => Source.IntermittentSelectedCount);
            }
            set
            {
            }
        }

        /// <summary>
        /// IsFiltered element has an Order value of 22
        /// </summary>
        [XmlElement(Order = 22)]
        public override bool IsFiltered
        {
            get
            {
                // This is one of three getters, along with MotorStandard and MotorStartingMethod,
                // that check Source for null. When there is no Source, the fallback reads this
                // object's own stored IsFiltered through the one-argument GetValue instead of
                // dereferencing Source.
                return GetValue(() => IsFiltered, 
                    () => Source != null ? Source.IsFiltered : GetValue(() => IsFiltered));
            }
            set
            {
            }
        }

        /// <summary>
        /// IsInteremittent element has an Order value of 13
        /// </summary>
        [XmlElement(Order = 13)]
        public override bool IsIntermittent
        {
            get
            {
                return GetValue(() => IsIntermittent, () => Source.IsIntermittent);
            }
            set
            {
            }
        }

        /// <summary>
        /// IsIntermittentSelected element has an Order value of 25
        /// </summary>
        [XmlElement(Order = 25)]
        public bool IsIntermittentSelected
        {
            get
            {
                // This is not an override and not mirrored. Together with Source, it is one of
                // only two properties whose setter stores a value, so each wrapper keeps its own
                // selection state separate from the source. MapNotifications declares no
                // dependency for it.
                return GetValue(() => IsIntermittentSelected);
            }
            set
            {
                SetValue(value, () => IsIntermittentSelected);
            }
        }

        public override bool IsIsSolidStateStarterAutoBypassReadOnly
        {
            get
            {
                // Read-only with no setter, so XmlSerializer leaves this bool out of the XML; the
                // flag is taken from Source only.
                return GetValue(() => IsIsSolidStateStarterAutoBypassReadOnly,
                    () => Source.IsIsSolidStateStarterAutoBypassReadOnly);
            }
        }

        /// <summary>
        /// IsPostEffective element has an Order value of 14
        /// </summary>
        [XmlElement(Order = 14)]
        public override bool IsPostEffective
        {
            get
            {
                // Mirrors Source.IsPostEffective; the empty setter means a value read from the
                // IsPostEffective element does not change what this getter returns.
                return GetValue(() => IsPostEffective, () => Source.IsPostEffective);
            }
            set
            {
            }
        }

        /// <summary>
        /// IsSolidStateStarterAutoBypass element has an Order value of 21
        /// </summary>
        [XmlElement(Order = 21)]
        public override bool IsSolidStateStarterAutoBypass
        {
            get
            {
                // Written as element Order 21, mirrored from Source like the rest, and declared in
                // MapNotifications to follow Source.IsSolidStateStarterAutoBypass.
                return GetValue(() => IsSolidStateStarterAutoBypass, () => Source.IsSolidStateStarterAutoBypass);
            }
            set
            {
            }
        }

        public override bool IsSolidStateStarterPercentReadOnly
        {
            get
            {
                // Read-only mirror of Source; the two ReadOnly flags here have no setter, so they
                // cannot be written even through the empty-setter route the other properties use.
                return GetValue(() => IsSolidStateStarterPercentReadOnly,
                    () => Source.IsSolidStateStarterPercentReadOnly);
            }
        }

        /// <summary>
        /// KWm element has an Order value of 11
        /// </summary>
        [XmlElement(Order = 11)]
        public override double KWm
        {
            get
            {
                // KWm is the only one of the four power members above that is serialized, so the
                // element holds the source's value at the time of writing.
                return GetValue(() => KWm, () => Source.KWm);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override double KWmBindable
        {
            get
            {
                return GetValue(() => KWmBindable, () => Source.KWmBindable);
            }
            set
            {
            }
        }

        /// <summary>
        /// LoadFactor element has an Order value of 16
        /// </summary>
        [XmlElement(Order = 16)]
        public override double LoadFactor
        {
            get
            {
                return GetValue(() => LoadFactor, () => Source.LoadFactor);
            }
            set
            {
            }
        }

        [XmlIgnore]
        [SearchPropertyIgnore]
        public override LoadList LoadList
        {
            get
            {
                // Returns whatever LoadList Source reports, and XmlIgnore keeps that list out of
                // this object's XML.
                return GetValue(() => LoadList, () => Source.LoadList);
            }
            set
            {
            }
        }

        public override string LoadTypeName
        {
            get
            {
                // Has no setter, so the type name always comes from Source through GetValue.
                return GetValue(() => LoadTypeName, () => Source.LoadTypeName);
            }
        }

        /// <summary>
        /// LockedRotorAmps element has an Order value of 15
        /// </summary>
        [XmlElement(Order = 15)]
        public override double LockedRotorAmps
        {
            get
            {
                // Mirrors LockedRotorAmps from Source; MotorLraEntryType below is mirrored the
                // same way and is wired to Source in MapNotifications as well.
                return GetValue(() => LockedRotorAmps, () => Source.LockedRotorAmps);
            }
            set
            {
            }
        }

        /// <summary>
        /// MotorLRAEntryType element has an Order value of 18
        /// </summary>
        [XmlElement(Order = 18, ElementName = "MotorLRAEntryType")]
        public override MotorLraEntryType MotorLraEntryType
        {
            // ElementName fixes the XML name as MotorLRAEntryType, which differs in case from the
            // property, so renaming the property does not change the XML. NEMAMotorCode and
            // SKVAPerHP below use the same approach.
            get
            {
                return GetValue(() => MotorLraEntryType, () => Source.MotorLraEntryType);
            }
            set
            {
            }
        }

        /// <summary>
        /// MotorStandard element has an Order value of 17
        /// </summary>
        [XmlElement(Order = 17)]
        public override MotorStandard MotorStandard
        {
            get
            {
                // If Source is null, the fallback returns this object's own stored MotorStandard
                // instead of reading it from a source.
                return GetValue(() => MotorStandard, 
                    () => Source != null ? Source.MotorStandard : GetValue(() => MotorStandard));
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override MotorStandard MotorStandardBindable
        {
            get
            {
                // The Bindable twin has no null check and reads Source directly, unlike
                // MotorStandard above.
                return GetValue(() => MotorStandardBindable, () => Source.MotorStandardBindable);
            }
            set
            {
            }
        }

        /// <summary>
        /// MotorStartingMethod element has an Order value of 21
        /// </summary>
        [XmlElement(Order = 21)]
        public override ThreePhaseMotorStartingMethod MotorStartingMethod
        {
            get
            {
                // Same null guard as IsFiltered: with no Source, the value comes from this
                // object's own stored MotorStartingMethod.
                return GetValue(() => MotorStartingMethod,
                    () =>
                        Source != null
                            ? Source.MotorStartingMethod
                            : GetValue(() => MotorStartingMethod));
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override ThreePhaseMotorStartingMethod MotorStartingMethodBindable
        {
            get
            {
                return GetValue(() => MotorStartingMethodBindable, () => Source.MotorStartingMethodBindable);
            }
            set
            {
            }
        }

        public override System.Collections.Generic.List<ThreePhaseMotorStartingMethod> MotorStartingMethods
        {
            get
            {
                // The list of starting methods is read from Source; there is no setter, so it
                // cannot be replaced on the wrapper.
                return GetValue(() => MotorStartingMethods, () => Source.MotorStartingMethods);
            }
        }

        /// <summary>
        /// Name element has an Order value of 1
        /// </summary>
        [XmlElement(Order = 1)]
        public override string Name
        {
            get
            {
                // Prefixes the source's name with the resource text, joined by a hyphen. For
                // resource text R and source name Pump 3, the result is R-Pump 3. MapNotifications
                // ties this to Source.Name, so renaming the source is declared to affect this
                // value.
                return GetValue(() => Name, () => string.Format("{0}-{1}", Resources.Descriptions.Intermittent, Source.Name));
            }
            set
            {
            }
        }

        /// <summary>
        /// NemaMotorCode element has an Order value of 19
        /// </summary>
        [XmlElement(Order = 19, ElementName = "NEMAMotorCode")]
        public override NemaMotorCode? NemaMotorCode
        {
            get
            {
                // Written under the element name NEMAMotorCode; a null code on Source comes
                // through as null.
                return GetValue(() => NemaMotorCode, () => Source.NemaMotorCode);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override NemaMotorCode? NemaMotorCodeBindable
        {
            get
            {
                return GetValue(() => NemaMotorCodeBindable, () => Source.NemaMotorCodeBindable);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override System.Collections.Generic.List<NemaMotorCode> NemaMotorCodes
        {
            get
            {
                // XmlIgnore and read-only; the list of codes comes from Source.
                return GetValue(() => NemaMotorCodes, () => Source.NemaMotorCodes);
            }
        }

        /// <summary>
        /// PriorityProperty element has an Order value of 6
        /// </summary>
        [XmlElement(Order = 6)]
        public override PriorityProperty PriorityProperty
        {
            get
            {
                // Mirrors the source's PriorityProperty object, written as element Order 6.
                return GetValue(() => PriorityProperty, () => Source.PriorityProperty);
            }
            set
            {
            }
        }

        /// <summary>
        /// Quantity element has an Order value of 3
        /// </summary>
        [XmlElement(Order = 3)]
        public override int Quantity
        {
            get
            {
                // The fallback is the constant QUANTITY (1), not Source.Quantity, so the fallback
                // never looks at how many units the source has. For this reason, the Source
                // mapping in MapNotifications leaves Quantity out.
                return GetValue(() => Quantity, () => QUANTITY);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override int QuantityBinding
        {
            get
            {
                // Falls back to Quantity instead of Source, which is why MapNotifications makes
                // QuantityBinding depend on Quantity.
                return GetValue(() => QuantityBinding, () => Quantity);
            }
            set
            {
            }
        }

        /// <summary>
        /// RunningPowerFactor element has an Order value of 8
        /// </summary>
        [XmlElement(Order = 8)]
        public override double? RunningPowerFactor
        {
            get
            {
                // Mirrors Source.RunningPowerFactor; StartingPowerFactor below follows the same
                // pattern with Order 9.
                return GetValue(() => RunningPowerFactor, () => Source.RunningPowerFactor);
            }
            set
            {
            }
        }

        /// <summary>
        /// SkvaPerHP element has an Order value of 20
        /// </summary>
        [XmlElement(Order = 20, ElementName = "SKVAPerHP")]
        public override double? SkvaPerHP
        {
            get
            {
                // Written as SKVAPerHP. SkvaPerKWm below is XmlIgnore, so only this ratio reaches
                // XML.
                return GetValue(() => SkvaPerHP, () => Source.SkvaPerHP);
            }
            set
            {
            }
        }

        [XmlIgnore]
        public override double? SkvaPerKWm
        {
            get
            {
                return GetValue(() => SkvaPerKWm, () => Source.SkvaPerKWm);
            }
            set
            {
            }
        }

        /// <summary>
        /// SolidStateStarterPercent element has an Order value of 22
        /// </summary>
        [XmlElement(Order = 22)]
        public override Int32 SolidStateStarterPercent
        {
            get
            {
                // Mirrors the percent from Source, and IsSolidStateStarterPercentReadOnly is read
                // from the same source.
                return GetValue(() => SolidStateStarterPercent, () => Source.SolidStateStarterPercent);
            }
            set
            {
            }
        }

        /// <summary>
        /// XmlIgnore keeps the wrapped load out of this object's XML, so only the mirrored values
        /// taken at serialization time are written. Assigning a new Source through SetValue is
        /// declared in MapNotifications to affect every mirrored property.
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public ThreePhaseMotorLoad Source
        {
            get
            {
                return GetValue(() => Source);
            }
            set
            {
                SetValue(value, () => Source);
            }
        }

        /// <summary>
        /// StartingPowerFactor element has an Order value of 9
        /// </summary>
        [XmlElement(Order = 9)]
        public override double? StartingPowerFactor
        {
            get
            {
                return GetValue(() => StartingPowerFactor, () => Source.StartingPowerFactor);
            }
            set
            {
            }
        }

        public override double Thid
        {
            get
            {
                // Mirrored from Source like the others; its empty setter drops any value assigned
                // here.
                return GetValue(() => Thid, () => Source.Thid);
            }
            set
            {
            }
        }

        /// <summary>
        /// Voltage element has an Order value of 4
        /// </summary>
        [XmlElement(Order = 4)]
        public override Voltage Voltage
        {
            get
            {
                // Mirrors the source's Voltage object, written as element Order 4.
                return GetValue(() => Voltage, () => Source.Voltage);
            }
            set
            {
            }
        }

        /// <summary>
        /// VoltageDip element has an Order value of 10
        /// </summary>
        [XmlElement(Order = 10)]
        public override Int32 VoltageDip
        {
            get
            {
                // Mirrors VoltageDip; FrequencyDip below follows the same pattern from Source.
                return GetValue(() => VoltageDip, () => Source.VoltageDip);
            }
            set
            {
            }
        }

        [XmlElement]
        public override Int32 FrequencyDip
        {
            get
            {
                return GetValue(() => FrequencyDip, () => Source.FrequencyDip);
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns Source's own ToString result, so the prefixed Name of this wrapper is not used
        /// here.
        /// </summary>
        public override string ToString() { return Source.ToString(); }
        

        #region IIntermittentSelectable

        internal override void SetIntermittentSelectablesCount()
        {
            // Passes the call on to Source, so the count is set on the wrapped load and not on
            // this wrapper.
            Source.SetIntermittentSelectablesCount();
        }

        internal override void SetIntermittentSelectablesSelectedCount()
        {
            // Passes the call on to Source; the IntermittentSelectedCount getter above reads the
            // result back from there.
            Source.SetIntermittentSelectablesSelectedCount();
        }

        #endregion

        /// <summary>
        /// Order matters here. The base mappings are built first, so the UnmapProperty calls have
        /// inherited entries to remove. Only after that are the Source-based dependencies declared,
        /// so they replace the inherited ones and are not mixed with them.
        /// </summary>
        protected override void MapNotifications()
        {
            // First unmap the properties we are going to map
            base.MapNotifications();
            UnmapProperty(() => Comments);
            UnmapProperty(() => Efficiency);
            UnmapProperty(() => HP);
            UnmapProperty(() => HPBindable);
            // IntermittentSelectables is unmapped here and never mapped again below, so it has no
            // dependency at all.
            UnmapProperty(() => IntermittentSelectables);
            UnmapProperty(() => IntermittentSelectedCount);
            UnmapProperty(() => IsFiltered);
            UnmapProperty(() => IsIntermittent);
            UnmapProperty(() => IsIsSolidStateStarterAutoBypassReadOnly);
            UnmapProperty(() => IsPostEffective);
            UnmapProperty(() => IsSolidStateStarterAutoBypass);
            UnmapProperty(() => IsSolidStateStarterPercentReadOnly);
            UnmapProperty(() => KWm);
            UnmapProperty(() => KWmBindable);
            UnmapProperty(() => LoadFactor);
            UnmapProperty(() => LoadList);
            UnmapProperty(() => LoadTypeName);
            UnmapProperty(() => LockedRotorAmps);
            UnmapProperty(() => MotorLraEntryType);
            UnmapProperty(() => MotorStandard);
            UnmapProperty(() => MotorStandardBindable);
            UnmapProperty(() => MotorStartingMethod);
            UnmapProperty(() => MotorStartingMethodBindable);
            UnmapProperty(() => MotorStartingMethods);
            UnmapProperty(() => Name);
            UnmapProperty(() => NemaMotorCode);
            UnmapProperty(() => NemaMotorCodeBindable);
            UnmapProperty(() => NemaMotorCodes);
            UnmapProperty(() => PriorityProperty);
            // Quantity and QuantityBinding are unmapped along with the rest and then mapped again
            // right below to each other, not to Source.
            UnmapProperty(() => Quantity);
            UnmapProperty(() => QuantityBinding);
            UnmapProperty(() => RunningPowerFactor);
            UnmapProperty(() => SkvaPerHP);
            UnmapProperty(() => SkvaPerKWm);
            UnmapProperty(() => SolidStateStarterPercent);
            UnmapProperty(() => StartingPowerFactor);
            UnmapProperty(() => Thid);
            UnmapProperty(() => Voltage);
            UnmapProperty(() => VoltageDip);
            UnmapProperty(() => FrequencyDip);
            
            // Quantity does not come from Source, so its one dependent, QuantityBinding, is tied
            // to Quantity.
            MapProperty(() => Quantity)
                .Affects(() => QuantityBinding);

            // Replacing Source as a whole is declared to affect each property whose getter reads
            // Source. Quantity, QuantityBinding, IsIntermittentSelected and
            // IntermittentSelectables are left out because none of their getters read Source.
            MapProperty(() => Source)
                .Affects(() => Comments)
                .Affects(() => Efficiency)
                .Affects(() => HP)
                .Affects(() => HPBindable)
                .Affects(() => IntermittentSelectedCount)
                .Affects(() => IsFiltered)
                .Affects(() => IsIntermittent)
                .Affects(() => IsIsSolidStateStarterAutoBypassReadOnly)
                .Affects(() => IsPostEffective)
                .Affects(() => IsSolidStateStarterAutoBypass)
                .Affects(() => IsSolidStateStarterPercentReadOnly)
                .Affects(() => KWm)
                .Affects(() => KWmBindable)
                .Affects(() => LoadFactor)
                .Affects(() => LoadList)
                .Affects(() => LoadTypeName)
                .Affects(() => LockedRotorAmps)
                .Affects(() => MotorLraEntryType)
                .Affects(() => MotorStandard)
                .Affects(() => MotorStandardBindable)
                .Affects(() => MotorStartingMethod)
                .Affects(() => MotorStartingMethodBindable)
                .Affects(() => MotorStartingMethods)
                .Affects(() => Name)
                .Affects(() => NemaMotorCode)
                .Affects(() => NemaMotorCodeBindable)
                .Affects(() => NemaMotorCodes)
                .Affects(() => PriorityProperty)
                .Affects(() => RunningPowerFactor)
                .Affects(() => SkvaPerHP)
                .Affects(() => SkvaPerKWm)
                .Affects(() => SolidStateStarterPercent)
                .Affects(() => StartingPowerFactor)
                .Affects(() => Thid)
                .Affects(() => Voltage)
                .Affects(() => VoltageDip)
                .Affects(() => FrequencyDip);


            // Changes of the source's own properties are passed on to the matching properties here
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, string>(() => Source, s => s.Comments).Affects(() => Comments);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double?>(() => Source, s => s.Efficiency).Affects(() => Efficiency);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.HP).Affects(() => HP);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.HPBindable).Affects(() => HPBindable);
            // The selected count set on Source by SetIntermittentSelectablesSelectedCount is
            // routed to IntermittentSelectedCount here.
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, int>(() => Source, s => s.IntermittentSelectedCount).Affects(() => IntermittentSelectedCount);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, bool>(() => Source, s => s.IsFiltered).Affects(() => IsFiltered);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, bool>(() => Source, s => s.IsIntermittent).Affects(() => IsIntermittent);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, bool>(() => Source, s => s.IsIsSolidStateStarterAutoBypassReadOnly).Affects(() => IsIsSolidStateStarterAutoBypassReadOnly);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, bool>(() => Source, s => s.IsPostEffective).Affects(() => IsPostEffective);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, bool>(() => Source, s => s.IsSolidStateStarterAutoBypass).Affects(() => IsSolidStateStarterAutoBypass);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, bool>(() => Source, s => s.IsSolidStateStarterPercentReadOnly).Affects(() => IsSolidStateStarterPercentReadOnly);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.KWm).Affects(() => KWm);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.KWmBindable).Affects(() => KWmBindable);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.LoadFactor).Affects(() => LoadFactor);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, LoadList>(() => Source, s => s.LoadList).Affects(() => LoadList);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, string>(() => Source, s => s.LoadTypeName).Affects(() => LoadTypeName);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.LockedRotorAmps).Affects(() => LockedRotorAmps);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, MotorLraEntryType>(() => Source, s => s.MotorLraEntryType).Affects(() => MotorLraEntryType);
            // Tied to Source.MotorStandard even though the getter can fall back to local state
            // when Source is null.
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, MotorStandard>(() => Source, s => s.MotorStandard).Affects(() => MotorStandard);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, MotorStandard>(() => Source, s => s.MotorStandardBindable).Affects(() => MotorStandardBindable);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, ThreePhaseMotorStartingMethod>(() => Source, s => s.MotorStartingMethod).Affects(() => MotorStartingMethod);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, ThreePhaseMotorStartingMethod>(() => Source, s => s.MotorStartingMethodBindable).Affects(() => MotorStartingMethodBindable);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, System.Collections.Generic.List<ThreePhaseMotorStartingMethod>>(() => Source, s => s.MotorStartingMethods).Affects(() => MotorStartingMethods);
            // Source.Name feeds the prefixed Name, so a rename on the source is declared to affect
            // this wrapper's Name.
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, string>(() => Source, s => s.Name).Affects(() => Name);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, NemaMotorCode?>(() => Source, s => s.NemaMotorCode).Affects(() => NemaMotorCode);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, NemaMotorCode?>(() => Source, s => s.NemaMotorCodeBindable).Affects(() => NemaMotorCodeBindable);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, System.Collections.Generic.List<NemaMotorCode>>(() => Source, s => s.NemaMotorCodes).Affects(() => NemaMotorCodes);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, PriorityProperty>(() => Source, s => s.PriorityProperty).Affects(() => PriorityProperty);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double?>(() => Source, s => s.RunningPowerFactor).Affects(() => RunningPowerFactor);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double?>(() => Source, s => s.SkvaPerHP).Affects(() => SkvaPerHP);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double?>(() => Source, s => s.SkvaPerKWm).Affects(() => SkvaPerKWm);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, int>(() => Source, s => s.SolidStateStarterPercent).Affects(() => SolidStateStarterPercent);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double?>(() => Source, s => s.StartingPowerFactor).Affects(() => StartingPowerFactor);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, double>(() => Source, s => s.Thid).Affects(() => Thid);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, Voltage>(() => Source, s => s.Voltage).Affects(() => Voltage);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, int>(() => Source, s => s.VoltageDip).Affects(() => VoltageDip);
            // Each line here pairs one Source property with the property of the same name on this
            // wrapper. A new mirrored property follows the same steps: a getter reading Source, an
            // UnmapProperty call, an Affects in the Source chain, and a line like these.
            MapProperty<ThreePhaseMotorLoad, ThreePhaseMotorLoad, int>(() => Source, s => s.FrequencyDip).Affects(() => FrequencyDip);
        }
    }
}
