/*
 * Wraps a WelderLoad as an intermittent entry that mirrors the wrapped load and adds only a
 * selection flag of its own. Nearly every overridden property reads its value from Source, and its
 * setter discards what is assigned, so the wrapper cannot drift from the load it wraps. Quantity
 * is fixed at one and Name is the source name with an intermittent prefix. MapNotifications
 * removes the base class mappings for the mirrored properties and maps them again from Source, so
 * both replacing Source and a change on the current Source refresh the wrapper. The count-setting
 * methods and ToString forward to Source.
 */
using FennoRen.Resources;
using MelvoNex.Attributes;
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
    /// <summary>
    /// Object containing properties of an intermittent welder load.
    /// </summary>
    public class IntermittentSelectableWelderLoad : WelderLoad, IIntermittentSelectable
    {
        #region Private Fields

        /// <summary>
        /// Quantity always reports this value, whatever the source's quantity is, and its setter
        /// ignores assignments.
        /// </summary>
        private const int QUANTITY = 1;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Gives Source a new WelderLoad so that the delegating getters have a load to read before
        /// any real source is supplied.
        /// </summary>
        public IntermittentSelectableWelderLoad()
        {
            InitializeValue(new WelderLoad(), () => Source);
        }

        /// <summary>
        /// Chains to the parameterless constructor, which installs a fresh WelderLoad first; the
        /// given source then replaces it.
        /// </summary>
        public IntermittentSelectableWelderLoad(WelderLoad source)
             : this()
        {
            InitializeValue(source, () => Source);
        }

        #endregion Public Constructors

        #region Public Properties

        [XmlIgnore]
        public override double Amps
        {
            // Read from the current Source; the empty setter drops any assigned value, a pattern
            // every mirrored property below repeats.
            get => GetValue(() => Amps, () => Source.Amps);
            set {; }
        }

        public override string Comments
        {
            get => GetValue(() => Comments, () => Source.Comments);
            set {; }
        }

        /// <summary>
        /// Always null: the wrapper is itself a selectable entry and exposes no nested selectables.
        /// </summary>
        [XmlIgnore, SearchPropertyIgnore]
        public override IntermittentSelectableList IntermittentSelectables => null;

        public override int IntermittentSelectedCount
        {
            get => GetValue(() => IntermittentSelectedCount, () => Source.IntermittentSelectedCount);
            set {; }
        }

        public override bool IsIntermittent
        {
            get => GetValue(() => IsIntermittent, () => Source.IsIntermittent);
            set {; }
        }

        /// <summary>
        /// The wrapper's own state besides Source, kept by SetValue with no computed default; the
        /// intermittent load list watches this flag for its HasItemsToProcess figure.
        /// </summary>
        public bool IsIntermittentSelected
        {
            get => GetValue(() => IsIntermittentSelected);

            set => SetValue(value, () => IsIntermittentSelected);
        }

        public override bool IsPostEffective
        {
            get => GetValue(() => IsPostEffective, () => Source.IsPostEffective);
            set {; }
        }

        [XmlIgnore]
        public override double Kva
        {
            get => GetValue(() => Kva, () => Source.Kva);
            set {; }
        }

        public override double KW
        {
            get => GetValue(() => KW, () => Source.KW);
            set {; }
        }

        [XmlIgnore, SearchPropertyIgnore]
        public override LoadList LoadList
        {
            get => GetValue(() => LoadList, () => Source.LoadList);
            set {; }
        }

        public override string Name
        {
            // With a source named W1, the result is Descriptions.Intermittent, a hyphen, then W1.
            get => GetValue(() => Name, () => string.Format("{0}-{1}", Descriptions.Intermittent, Source.Name));
            set {; }
        }

        public override PriorityProperty PriorityProperty
        {
            get => GetValue(() => PriorityProperty, () => Source.PriorityProperty);
            set {; }
        }

        public override int Quantity
        {
            get => GetValue(() => Quantity, () => QUANTITY);

            set {; }
        }

        [XmlIgnore]
        public override int QuantityBinding
        {
            // Follows Quantity, so it is also always one; the mapping in MapNotifications ties the
            // two.
            get => GetValue(() => QuantityBinding, () => Quantity);

            set {; }
        }

        /// <summary>
        /// Fixes this element's position when the wrapper is written as XML.
        /// </summary>
        [XmlElement(Order = 8)]
        public override double? RunningPowerFactor
        {
            get => GetValue(() => RunningPowerFactor, () => Source.RunningPowerFactor);
            set {; }
        }

        [XmlIgnore, SearchPropertyIgnore]
        public WelderLoad Source
        {
            get => GetValue(() => Source);
            set => SetValue(value, () => Source);
        }

        public override double? StartingPowerFactor
        {
            get => GetValue(() => StartingPowerFactor, () => Source.StartingPowerFactor);
            set {; }
        }

        public override double Thid
        {
            get => GetValue(() => Thid, () => Source.Thid);
            set {; }
        }

        public override Voltage Voltage
        {
            get => GetValue(() => Voltage, () => Source.Voltage);
            set {; }
        }

        public override int VoltageDip
        {
            get => GetValue(() => VoltageDip, () => Source.VoltageDip);
            set {; }
        }

        public override int FrequencyDip
        {
            get => GetValue(() => FrequencyDip, () => Source.FrequencyDip);
            set {; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Shows the source's text, not the prefixed Name.
        /// </summary>
        public override string ToString()
        {
            return Source.ToString();
        }

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// The wrapper holds no selectables, so count maintenance is handed to the wrapped load.
        /// </summary>
        internal override void SetIntermittentSelectablesCount()
        {
            Source.SetIntermittentSelectablesCount();
        }

        internal override void SetIntermittentSelectablesSelectedCount()
        {
            Source.SetIntermittentSelectablesSelectedCount();
        }

        #endregion Internal Methods

        #region Protected Methods

        /// <summary>
        /// The base mappings are set up first and then removed for the mirrored properties, so that
        /// only the Source mappings below decide when they change.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            UnmapProperty(() => Amps);
            UnmapProperty(() => Comments);
            // Unmapped and never mapped again, since this property is constant null.
            UnmapProperty(() => IntermittentSelectables);
            UnmapProperty(() => IntermittentSelectedCount);
            UnmapProperty(() => IsIntermittent);
            UnmapProperty(() => IsPostEffective);
            UnmapProperty(() => Kva);
            UnmapProperty(() => KW);
            UnmapProperty(() => LoadList);
            UnmapProperty(() => Name);
            UnmapProperty(() => PriorityProperty);
            UnmapProperty(() => Quantity);
            UnmapProperty(() => QuantityBinding);
            UnmapProperty(() => RunningPowerFactor);
            UnmapProperty(() => StartingPowerFactor);
            UnmapProperty(() => Thid);
            UnmapProperty(() => Voltage);
            UnmapProperty(() => VoltageDip);

            // Quantity is constant, so it is the only dependency QuantityBinding needs and neither
            // depends on Source.
            MapProperty(() => Quantity)
            .Affects(() => QuantityBinding);
            // Assigning a different Source affects every mirrored property at once; Quantity,
            // QuantityBinding and the selection flag are left out.
            MapProperty(() => Source)
            .Affects(() => Amps)
            .Affects(() => Comments)
            .Affects(() => IntermittentSelectedCount)
            .Affects(() => IsIntermittent)
            .Affects(() => IsPostEffective)
            .Affects(() => Kva)
            .Affects(() => KW)
            .Affects(() => LoadList)
            .Affects(() => Name)
            .Affects(() => PriorityProperty)
            .Affects(() => RunningPowerFactor)
            .Affects(() => StartingPowerFactor)
            .Affects(() => Thid)
            .Affects(() => Voltage)
            .Affects(() => VoltageDip);
            // Each of these links one property of the current Source to its mirror, so an edit
            // made on the wrapped load reaches the wrapper without Source itself being replaced.
            MapProperty(() => Source, w => w.Amps)
                .Affects(() => Amps);
            MapProperty(() => Source, w => w.Comments)
                .Affects(() => Comments);
            MapProperty(() => Source, w => w.IntermittentSelectedCount)
                .Affects(() => IntermittentSelectedCount);
            MapProperty(() => Source, w => w.IsIntermittent)
                .Affects(() => IsIntermittent);
            MapProperty(() => Source, w => w.IsPostEffective)
                .Affects(() => IsPostEffective);
            MapProperty(() => Source, w => w.Kva)
                .Affects(() => Kva);
            MapProperty(() => Source, w => w.KW)
                .Affects(() => KW);
            MapProperty(() => Source, w => w.LoadList)
                .Affects(() => LoadList);
            MapProperty(() => Source, w => w.Name)
                .Affects(() => Name);
            MapProperty(() => Source, w => w.PriorityProperty)
                .Affects(() => PriorityProperty);
            MapProperty(() => Source, w => w.RunningPowerFactor)
                .Affects(() => RunningPowerFactor);
            MapProperty(() => Source, w => w.StartingPowerFactor)
                .Affects(() => StartingPowerFactor);
            MapProperty(() => Source, w => w.Thid)
                .Affects(() => Thid);
            MapProperty(() => Source, w => w.Voltage)
                .Affects(() => Voltage);
            MapProperty(() => Source, w => w.VoltageDip)
                .Affects(() => VoltageDip);
        }

        #endregion Protected Methods
    }
}
