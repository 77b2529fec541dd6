/*
 * Presents an existing MiscellaneousLoad as a separate item that can be chosen as intermittent,
 * mirroring that load's values instead of holding its own. Nearly every overridden getter hands
 * GetValue a lambda that reads the matching member of Source, while the setters discard what they
 * are given. Only Source and IsIntermittentSelected are stored through SetValue. MapNotifications
 * removes the inherited property dependencies and instead ties each mirrored property to Source,
 * so replacing the wrapped load or editing one of its values raises a change for the matching
 * property here.
 */
using MelvoNex.Attributes;
using FennoRen.Resources;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
    public class IntermittentSelectableMiscellaneousLoad : MiscellaneousLoad, IIntermittentSelectable
    {
        /// <summary>
        /// The value Quantity derives, so the wrapper counts as one unit whatever quantity the
        /// wrapped load has.
        /// </summary>
        const int QUANTITY = 1;

        /// <summary>
        /// Passes a blank MiscellaneousLoad to InitializeValue with the Source selector, so the
        /// getters' lambdas have an object to read instead of dereferencing null; XmlSerializer
        /// also needs this constructor.
        /// </summary>
        public IntermittentSelectableMiscellaneousLoad()

        {
            InitializeValue<MiscellaneousLoad>(new MiscellaneousLoad(), () => Source);
        }
        /// <summary>
        /// The given load is passed straight to InitializeValue without a null check, so a null
        /// source only fails later, when a getter's lambda reads from it.
        /// </summary>
        public IntermittentSelectableMiscellaneousLoad(MiscellaneousLoad source) 

        {
            InitializeValue<MiscellaneousLoad>(source, () => Source);
        }
        #region MiscellaneousLoad
        [XmlIgnore]
        public override double Amps
        {
            get { return GetValue(() => Amps,  () => Source.Amps); }
            // Setters like this one accept and drop the value, so assignments, including ones made
            // during deserialization, leave the mirrored value unchanged.
            set { ; }
        }

        public override string Comments
        {
            get { return GetValue(() => Comments, () => Source.Comments); }
            // Comments has no XmlIgnore, and XmlSerializer only writes properties that have a
            // setter, so this empty setter lets it be written out even though reading it back
            // changes nothing.
            set { ; }
        }
        [XmlIgnore]
        [SearchPropertyIgnore]
        public override IntermittentSelectableList IntermittentSelectables
        {
            // The wrapper has no nested selectables of its own; this property is unmapped below
            // and left out of the Source mappings, so it never raises a change.
            get { return null; }
        }

        public override int IntermittentSelectedCount
        {
            get { return GetValue(() => IntermittentSelectedCount, () => Source.IntermittentSelectedCount); }
            set { ; }
        }

        public override bool IsIntermittent
        {
            get { return GetValue(() => IsIntermittent, () => Source.IsIntermittent); }
            set { ; }
        }
        /// <summary>
        /// One of the two values the wrapper stores itself; Order fixes its position among the
        /// serialized elements.
        /// </summary>
        [XmlElement(Order = 1)]
        public bool IsIntermittentSelected
        {
            get { return GetValue(() => IsIntermittentSelected); }
            set { SetValue(value, () => IsIntermittentSelected); }
        }

        public override bool IsPostEffective
        {
            get { return GetValue(() => IsPostEffective, () => Source.IsPostEffective); }
            set { ; }
        }
        [XmlIgnore]
        public override double Kva
        {
            get { return GetValue(() => Kva, () => Source.Kva); }
            set { ; }
        }

        public override double KW
        {
            get { return GetValue(() => KW, () => Source.KW); }
            set { ; }
        }
        [XmlIgnore]
        [SearchPropertyIgnore]
        public override LoadList LoadList
        {
            get { return GetValue(() => LoadList, () => Source.LoadList); }
            set { ; }
        }

        public override string Name
        {
            // Builds the name from the Intermittent description text, a hyphen and the source's
            // name, so a source named Pump shows that text followed by "-Pump".
            get { return GetValue(() => Name, () => string.Format("{0}-{1}", Descriptions.Intermittent, Source.Name)); }
            set { ; }
        }

        public override PriorityProperty PriorityProperty
        {
            get { return GetValue(() => PriorityProperty, () => Source.PriorityProperty); }
            set { ; }
        }

        public override int Quantity
        {
            get { return GetValue(() => Quantity, () => QUANTITY); }
            set { ; }
        }
        [XmlIgnore]
        public override int QuantityBinding
        {
            // Derived from Quantity, which is fixed at QUANTITY; the mapping in MapNotifications
            // makes a Quantity change notify this property too.
            get { return GetValue(() => QuantityBinding, () => Quantity); }
            set { ; }
        }

        public override double? RunningPowerFactor
        {
            get { return GetValue(() => RunningPowerFactor, () => Source.RunningPowerFactor); }
            set { ; }
        }

        public override double Skw
        {
            get { return GetValue(() => Skw, () => Source.Skw); }
            set { ; }
        }
        [XmlIgnore]
        [SearchPropertyIgnore]
        public MiscellaneousLoad Source
        {
            // Marked XmlIgnore, so after deserialization Source holds the blank load from the
            // parameterless constructor until a caller assigns the real one.
            get { return GetValue(() => Source); }
            set { SetValue(value, () => Source); }
        }

        public override PriorityProperty SPriorityProperty
        {
            get { return GetValue(() => SPriorityProperty, () => Source.SPriorityProperty); }
            set { ; }
        }

        public override double? StartingPowerFactor
        {
            get { return GetValue(() => StartingPowerFactor, () => Source.StartingPowerFactor); }
            set { ; }
        }

        public override double Thid
        {
            get { return GetValue(() => Thid, () => Source.Thid); }
            set { ; }
        }

        public override Voltage Voltage
        {
            get { return GetValue(() => Voltage, () => Source.Voltage); }
            set { ; }
        }

        public override int VoltageDip
        {
            get { return GetValue(() => VoltageDip, () => Source.VoltageDip); }
            set { ; }
        }
        
        public override int FrequencyDip
        {
            get { return GetValue(() => FrequencyDip, () => Source.FrequencyDip); }
            set { ; }
        }
        #endregion

        #region Mapping

        /// <summary>
        /// Uses the source's text directly, so unlike Name it carries no Intermittent prefix.
        /// </summary>
        public override string ToString()
        {
            return Source.ToString();
        }

        #endregion

        #region Protected methods

		/// <summary>
		/// Counting runs on the wrapped load, and the wrapper's IntermittentSelectedCount then
		/// reads the result from Source.
		/// </summary>
		internal override void SetIntermittentSelectablesCount()
		{
            Source.SetIntermittentSelectablesCount();	
		}

		/// <summary>
		/// Like the count above, this is forwarded so the selected count is kept on the wrapped
		/// load, not on the wrapper.
		/// </summary>
		internal override void SetIntermittentSelectablesSelectedCount()
		{
            Source.SetIntermittentSelectablesSelectedCount();	
        }

		protected override void MapNotifications()
        {
            // The base mappings are built first so the UnmapProperty calls below have entries to
            // remove before these properties are remapped to Source.
            base.MapNotifications();
            // From Load
            UnmapProperty(() => Amps);
            UnmapProperty(() => Comments);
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
            UnmapProperty(() => Skw);
            UnmapProperty(() => SPriorityProperty);
            UnmapProperty(() => StartingPowerFactor);
            UnmapProperty(() => Thid);
            UnmapProperty(() => Voltage);
            UnmapProperty(() => VoltageDip);

            // From Load
            MapProperty(() => Quantity).Affects(() => QuantityBinding);

            // Assigning a new Source raises a change for every property derived from it, since
            // each getter now reads a different load; Quantity and QuantityBinding are left out
            // because they do not depend on Source.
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
                .Affects(() => Skw)
                .Affects(() => SPriorityProperty)
                .Affects(() => StartingPowerFactor)
                .Affects(() => Thid)
                .Affects(() => Voltage)
                .Affects(() => VoltageDip);
            
            // From Source

            MapProperty(() => Source, l => l.Amps).Affects(() => Amps);
            // Together with the Amps line above, these follow the wrapped load's own members, so
            // editing one value on Source raises a change for the same property here; Name is
            // included because its getter builds the prefixed text from Source.Name.
            MapProperty(() => Source, l => l.Comments).Affects(() => Comments);
            MapProperty(() => Source, l => l.IntermittentSelectedCount).Affects(() => IntermittentSelectedCount);
            MapProperty(() => Source, l => l.IsIntermittent).Affects(() => IsIntermittent);
            MapProperty(() => Source, l => l.IsPostEffective).Affects(() => IsPostEffective);
            MapProperty(() => Source, l => l.Kva).Affects(() => Kva);
            MapProperty(() => Source, l => l.KW).Affects(() => KW);
            MapProperty(() => Source, l => l.LoadList).Affects(() => LoadList);
            MapProperty(() => Source, l => l.Name).Affects(() => Name);
            MapProperty(() => Source, l => l.PriorityProperty).Affects(() => PriorityProperty);
            MapProperty(() => Source, l => l.RunningPowerFactor).Affects(() => RunningPowerFactor);
            MapProperty(() => Source, l => l.Skw).Affects(() => Skw);
            MapProperty(() => Source, l => l.SPriorityProperty).Affects(() => SPriorityProperty);
            MapProperty(() => Source, l => l.StartingPowerFactor).Affects(() => StartingPowerFactor);
            MapProperty(() => Source, l => l.Thid).Affects(() => Thid);
            MapProperty(() => Source, l => l.Voltage).Affects(() => Voltage);
            MapProperty(() => Source, l => l.VoltageDip).Affects(() => VoltageDip);
        }

        #endregion
    }
}
