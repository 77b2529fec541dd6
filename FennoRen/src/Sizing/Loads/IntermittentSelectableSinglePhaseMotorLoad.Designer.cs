using FennoRen.Resources;
using MelvoNex.Attributes;
using System;
using System.ComponentModel;

namespace FennoRen.Sizing.Loads
{
    public class IntermittentSelectableSinglePhaseMotorLoad : SinglePhaseMotorLoad, IIntermittentSelectable, INotifyPropertyChanged, INamed
    {
        private const int QUANTITY = 1;

        /// <summary>
        /// Gets intermittent selectables. An intermittent selectable has none.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [SearchPropertyIgnore()]
        public override IntermittentSelectableList IntermittentSelectables => null;

        /// <summary>
        /// Instantiates a default class instance.
        /// </summary>
        public IntermittentSelectableSinglePhaseMotorLoad()
        {
            InitializeValue(new SinglePhaseMotorLoad(), () => Source);
        }

        /// <summary>
        /// Instantiates a class instance assigning specified source.
        /// </summary>
        /// <param name="source">Object to use as the bade of this object.</param>
        public IntermittentSelectableSinglePhaseMotorLoad(SinglePhaseMotorLoad source) : this()
        {
            InitializeValue(source, () => Source);
        }

        /// <summary>
        /// Gets or sets if its intermittent load list is selected.
        /// </summary>
        public bool IsIntermittentSelected
        {
            get { return GetValue(() => IsIntermittentSelected); }
            set { SetValue(value, () => IsIntermittentSelected); }
        }

        /// <summary>
        /// Gets or sets comments on the source category.
        /// </summary>
        public override string Comments
        {
            get { return GetValue(() => Comments, () => Source.Comments); }
            set { }
        }

        /// <summary>
        /// Gets or sets efficiency of the source category.
        /// </summary>
        public override double? Efficiency
        {
            get { return GetValue(() => Efficiency, () => Source.Efficiency); }
            set { }
        }

        /// <summary>
        /// Gets or sets HP of the source category.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override double HP
        {
            get { return GetValue(() => HP, () => (Source != null ? Source.HP : GetValue(() => HP))); }
            set { }
        }

        /// <summary>
        /// Gets HP of the source category to bind to with properties like precision format applied.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override double HPBindable
        {
            get { return GetValue(() => HPBindable, () => Source.HPBindable); }
            set { }
        }

        /// <summary>
        /// Gets intermittently selected count of the source category.
        /// </summary>
        public override int IntermittentSelectedCount
        {
            get { return GetValue(() => IntermittentSelectedCount, () => Source.IntermittentSelectedCount); }
            set { }
        }

        /// <summary>
        /// Gets if the source category is intermittently loaded.
        /// </summary>
        public override bool IsIntermittent
        {
            get { return GetValue(() => IsIntermittent, () => Source.IsIntermittent); }
            set { }
        }

        /// <summary>
        /// Gets or sets if the source category is filtered.
        /// </summary>
        public override bool IsFiltered
        {
            get { return GetValue(() => IsFiltered, () => Source != null ? Source.IsFiltered : GetValue(() => IsFiltered)); }
            set { }
        }

        /// <summary>
        /// Gets or sets if the source category is post-effective.
        /// </summary>
        public override bool IsPostEffective
        {
            get { return GetValue(() => IsPostEffective, () => Source.IsPostEffective); }
            set { }
        }

        /// <summary>
        /// Gets or sets kWm of the source category. 
        /// </summary>
        public override double KWm
        {
            get { return GetValue(() => KWm, () => Source.KWm); }
            set { }
        }

        /// <summary>
        /// Gets kWm of the source category to bind to with properties like precision format applied.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override double KWmBindable
        {
            get { return GetValue(() => KWmBindable, () => Source.KWmBindable); }
            set { }
        }

        /// <summary>
        /// Gets or sets load factor of the source category.
        /// </summary>
        public override double LoadFactor
        {
            get { return GetValue(() => LoadFactor, () => Source.LoadFactor); }
            set { }
        }

        /// <summary>
        /// Gets load list parent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [SearchPropertyIgnore()]
        public override LoadList LoadList
        {
            get { return GetValue(() => LoadList, () => Source.LoadList); }
            set { }
        }

        /// <summary>
        /// Gets load list type name.
        /// </summary>
        public override string LoadTypeName
        {
            get { return GetValue(() => LoadTypeName, () => Source.LoadTypeName); }
        }

        /// <summary>
        /// Gets or sets locked rotor amps of the source category.
        /// </summary>
        public override double LockedRotorAmps
        {
            get { return GetValue(() => LockedRotorAmps, () => Source.LockedRotorAmps); }
            set { }
        }

        /// <summary>
        /// Gets or sets motor design of the source category.
        /// </summary>
        public override SinglePhaseMotorDesign MotorDesign
        {
            get { return GetValue(() => MotorDesign, () => (Source != null ? Source.MotorDesign : GetValue(() => MotorDesign))); }
            set { }
        }

        /// <summary>
        /// Gets motor design of the source category to bind to with properties like precision format applied.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override SinglePhaseMotorDesign MotorDesignBindable
        {
            get { return GetValue(() => MotorDesignBindable, () => Source.MotorDesignBindable); }
            set { }
        }

        /// <summary>
        /// Gets or sets motor locked rotor amps entry type of the source category.
        /// </summary>
        public override MotorLraEntryType MotorLraEntryType
        {
            get { return GetValue(() => MotorLraEntryType, () => Source.MotorLraEntryType); }
            set { }
        }

        /// <summary>
        /// Gets or sets motor standard of the source category.
        /// </summary>
        public override MotorStandard MotorStandard
        {
            get { return GetValue(() => MotorStandard, () => (Source != null ? Source.MotorStandard : GetValue(() => MotorStandard))); }
            set { }
        }

        /// <summary>
        /// Gets motor standard of the source category to bind to with properties like precision format applied.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override MotorStandard MotorStandardBindable
        {
            get { return GetValue(() => MotorStandardBindable, () => Source.MotorStandardBindable); }
            set { }
        }

        /// <summary>
        /// Gets or sets motor starting method of the source category.
        /// </summary>
        public override SinglePhaseMotorStartingMethod MotorStartingMethod
        {
            get { return GetValue(() => MotorStartingMethod, () => (Source != null ? Source.MotorStartingMethod : GetValue(() => MotorStartingMethod))); }
            set { }
        }

        /// <summary>
        /// Gets motor starting method of the source category to bind to with properties like precision format applied.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override SinglePhaseMotorStartingMethod MotorStartingMethodBindable
        {
            get { return GetValue(() => MotorStartingMethodBindable, () => Source.MotorStartingMethodBindable); }
            set { }
        }

        ///<summary>
        /// Gets name of the source category.
        /// </summary>
        public override string Name
        {
            get { return GetValue(() => Name, () => String.Format("{0}-{1}", Descriptions.Intermittent, Source.Name)); }
            set { }
        }

        /// <summary>
        /// Gets or sets NEMA code of the source category.
        /// </summary>
        public override NemaMotorCode? NemaMotorCode
        {
            get { return GetValue(() => NemaMotorCode, () => Source.NemaMotorCode); }
            set { }
        }

        /// <summary>
        /// Gets NEMA code of the source category to bind to with properties like precision format applied.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override NemaMotorCode? NemaMotorCodeBindable
        {
            get { return GetValue(() => NemaMotorCodeBindable, () => Source.NemaMotorCodeBindable); }
            set { }
        }

        /// <summary>
        /// Gets priority property of the source category.
        /// </summary>
        public override PriorityProperty PriorityProperty
        {
            get { return GetValue(() => PriorityProperty, () => Source.PriorityProperty); }
            set { }
        }

        /// <summary>
        /// Gets quantity of the source category. Has no set funtionality. One is assumed.
        /// </summary>
        public override int Quantity
        {
            get { return GetValue(() => Quantity, () => QUANTITY); }
            set { }
        }

        /// <summary>
        /// Gets Quantity of the source category to bind to with properties like precision format applied. Has no set funtionality.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override int QuantityBinding
        {
            get { return GetValue(() => QuantityBinding, () => Quantity); }
            set { }
        }

        /// <summary>
        /// Gets or sets running power factor of the source category.
        /// </summary>
        public override double? RunningPowerFactor
        {
            get { return GetValue(() => RunningPowerFactor, () => Source.RunningPowerFactor); }
            set { }
        }

        /// <summary>
        /// Gets or sets SKV per HP of the source.
        /// </summary>
        public override double? SkvaPerHP
        {
            get { return GetValue(() => SkvaPerHP, () => Source.SkvaPerHP); }
            set { }
        }

        /// <summary>
        /// Gets or sets SKV per kWm of the source.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override double? SkvaPerKWm
        {
            get { return GetValue(() => SkvaPerKWm, () => Source.SkvaPerKWm); }
            set { }
        }

        /// <summary>
        /// Gets or sets source object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [SearchPropertyIgnore()]
        public SinglePhaseMotorLoad Source
        {
            get { return GetValue(() => Source); }
            set { SetValue(value, () => Source); }
        }

        /// <summary>
        /// Gets or sets starting power factor of the source category.
        /// </summary>
        public override double? StartingPowerFactor
        {
            get { return GetValue(() => StartingPowerFactor, () => Source.StartingPowerFactor); }
            set { }
        }

        /// <summary>
        /// Gets or sets Thid of the source category.
        /// </summary>
        public override double Thid
        {
            get { return GetValue(() => Thid, () => Source.Thid); }
            set { }
        }

        /// <summary>
        /// Gets or sets voltage of the source category.
        /// </summary>
        public override Voltage Voltage
        {
            get { return GetValue(() => Voltage, () => Source.Voltage); }
            set { }
        }

        /// <summary>
        /// Gets or sets voltage dip of the source category.
        /// </summary>
        public override int VoltageDip
        {
            get { return GetValue(() => VoltageDip, () => Source.VoltageDip); }
            set { }
        }

        /// <summary>
        /// Gets or sets frequency dip of the source category.
        /// </summary>
        public override int FrequencyDip
        {
            get { return GetValue(() => FrequencyDip, () => Source.FrequencyDip); }
            set { }
        }

        ///<summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            return Source.ToString();
        }

        #region Methods [Friend]

        /// <summary>
        /// Counts the number of intermittently selectable loads.
        /// </summary>
        internal override void SetIntermittentSelectablesCount()
        {
            Source.SetIntermittentSelectablesCount();
        }

        /// <summary>
        /// Counts the number of intermittently selected loads only.
        /// </summary>
        internal override void SetIntermittentSelectablesSelectedCount()
        {
            Source.SetIntermittentSelectablesSelectedCount();
        }

        #endregion

        #region Methods [Protected override]

        protected override void MapNotifications()
        {
            base.MapNotifications();

            UnmapProperty(() => Comments);
            UnmapProperty(() => Efficiency);
            UnmapProperty(() => HP);
            UnmapProperty(() => HPBindable);
            UnmapProperty(() => IntermittentSelectables);
            UnmapProperty(() => IntermittentSelectedCount);
            UnmapProperty(() => IsFiltered);
            UnmapProperty(() => IsIntermittent);
            UnmapProperty(() => IsPostEffective);
            UnmapProperty(() => KWm);
            UnmapProperty(() => KWmBindable);
            UnmapProperty(() => LoadFactor);
            UnmapProperty(() => LoadList);
            UnmapProperty(() => LoadTypeName);
            UnmapProperty(() => LockedRotorAmps);
            UnmapProperty(() => MotorDesign);
            UnmapProperty(() => MotorDesignBindable);
            UnmapProperty(() => MotorLraEntryType);
            UnmapProperty(() => MotorStandard);
            UnmapProperty(() => MotorStandardBindable);
            UnmapProperty(() => MotorStartingMethod);
            UnmapProperty(() => MotorStartingMethodBindable);
            UnmapProperty(() => Name);
            UnmapProperty(() => NemaMotorCode);
            UnmapProperty(() => NemaMotorCodeBindable);
            UnmapProperty(() => PriorityProperty);
            UnmapProperty(() => Quantity);
            UnmapProperty(() => QuantityBinding);
            UnmapProperty(() => RunningPowerFactor);
            UnmapProperty(() => SkvaPerHP);
            UnmapProperty(() => SkvaPerKWm);
            UnmapProperty(() => StartingPowerFactor);
            UnmapProperty(() => Thid);
            UnmapProperty(() => Voltage);
            UnmapProperty(() => VoltageDip);

            MapProperty(() => Quantity).Affects(() => QuantityBinding);

            MapProperty(() => Source)
                .Affects(() => Comments)
                .Affects(() => Efficiency)
                .Affects(() => HP)
                .Affects(() => HPBindable)
                .Affects(() => IntermittentSelectedCount)
                .Affects(() => IsFiltered)
                .Affects(() => IsIntermittent)
                .Affects(() => IsPostEffective)
                .Affects(() => KWm)
                .Affects(() => KWmBindable)
                .Affects(() => LoadFactor)
                .Affects(() => LoadList)
                .Affects(() => LoadTypeName)
                .Affects(() => LockedRotorAmps)
                .Affects(() => MotorDesign)
                .Affects(() => MotorDesignBindable)
                .Affects(() => MotorLraEntryType)
                .Affects(() => MotorStandard)
                .Affects(() => MotorStandardBindable)
                .Affects(() => MotorStartingMethod)
                .Affects(() => MotorStartingMethodBindable)
                .Affects(() => Name)
                .Affects(() => NemaMotorCode)
                .Affects(() => NemaMotorCodeBindable)
                .Affects(() => PriorityProperty)
                .Affects(() => RunningPowerFactor)
                .Affects(() => SkvaPerHP)
                .Affects(() => SkvaPerKWm)
                .Affects(() => StartingPowerFactor)
                .Affects(() => Thid)
                .Affects(() => Voltage)
                .Affects(() => VoltageDip)
                .Affects(() => FrequencyDip);

            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.Comments).Affects(() => Comments);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.Efficiency).Affects(() => Efficiency);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.HP).Affects(() => HP);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.HPBindable).Affects(() => HPBindable);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.IntermittentSelectedCount).Affects(() => IntermittentSelectedCount);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.IsFiltered).Affects(() => IsFiltered);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.IsIntermittent).Affects(() => IsIntermittent);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.IsPostEffective).Affects(() => IsPostEffective);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.KWm).Affects(() => KWm);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.KWmBindable).Affects(() => KWmBindable);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.LoadFactor).Affects(() => LoadFactor);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.LoadList).Affects(() => LoadList);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.LoadTypeName).Affects(() => LoadTypeName);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.LockedRotorAmps).Affects(() => LockedRotorAmps);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorDesign).Affects(() => MotorDesign);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorDesignBindable).Affects(() => MotorDesignBindable);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorLraEntryType).Affects(() => MotorLraEntryType);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorStandard).Affects(() => MotorStandard);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorStandardBindable).Affects(() => MotorStandardBindable);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorStartingMethod).Affects(() => MotorStartingMethod);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.MotorStartingMethodBindable).Affects(() => MotorStartingMethodBindable);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.Name).Affects(() => Name);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.NemaMotorCode).Affects(() => NemaMotorCode);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.NemaMotorCodeBindable).Affects(() => NemaMotorCodeBindable);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.PriorityProperty).Affects(() => PriorityProperty);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.RunningPowerFactor).Affects(() => RunningPowerFactor);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.SkvaPerHP).Affects(() => SkvaPerHP);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.SkvaPerKWm).Affects(() => SkvaPerKWm);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.StartingPowerFactor).Affects(() => StartingPowerFactor);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.Thid).Affects(() => Thid);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.Voltage).Affects(() => Voltage);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.VoltageDip).Affects(() => VoltageDip);
            MapProperty(() => Source, (SinglePhaseMotorLoad s) => s.FrequencyDip).Affects(() => FrequencyDip);
        }

        #endregion
    }
}
