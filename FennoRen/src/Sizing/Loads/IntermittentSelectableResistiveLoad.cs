/*
 * Presents an existing ResistiveLoad as a separate load that can be chosen as intermittent on its
 * own, reading nearly all of its values from the wrapped Source. Most getters hand GetValue a
 * lambda that reads the matching Source property, and their setters are empty, so writes to those
 * properties are dropped. Only IsIntermittentSelected and Source are stored and settable here,
 * while Quantity is pinned to one. MapNotifications rewires change notifications so that replacing
 * Source, or a change to a mapped property on it, is announced for the matching wrapper property.
 */
using FennoRen.Resources;
using MelvoNex.Attributes;

using Encompass;

using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads {
  public class IntermittentSelectableResistiveLoad : ResistiveLoad, IIntermittentSelectable {
    #region Private Type Declarations
    /// <summary>
    /// Fixed value reported by Quantity, so the wrapper counts as one load whatever the quantity of
    /// Source is.
    /// </summary>
    private const int QUANTITY = 1;
    #endregion Private Type Declarations

    /// <summary>
    /// Gives Source a fresh ResistiveLoad so the forwarding getters have a load to read before a
    /// real source is supplied.
    /// </summary>
    public IntermittentSelectableResistiveLoad() {
      InitializeValue<ResistiveLoad>(new ResistiveLoad(), () => Source);
    }

    /// <summary>
    /// Runs the parameterless constructor first, which creates a spare ResistiveLoad, and then
    /// initializes Source again with the supplied load.
    /// </summary>
    public IntermittentSelectableResistiveLoad(ResistiveLoad source) : this() {
      InitializeValue<ResistiveLoad>(source, () => Source);
    }

    #region Properties

    [XmlIgnore]
    public override double Amps {
      get => GetValue<double>(() => Amps, () => Source.Amps);
      // The empty setter discards assignments, keeping this a read-only view of Source; the other
      // forwarded properties repeat this pattern.
      set { }
    }

    public override string Comments {
      get => GetValue<string>(() => Comments, () => Source.Comments);
      set { }
    }

    [XmlIgnore,
    SearchPropertyIgnore] // this ensures search implementations will not search the entire list
    public override IntermittentSelectableList IntermittentSelectables {
      // Always null, so a wrapper exposes no intermittent-selectable list of its own.
      get => null;
    }

    public override int IntermittentSelectedCount {
      get => GetValue<int>(() => IntermittentSelectedCount, () => Source.IntermittentSelectedCount);
      set { }
    }

    public override bool IsIntermittent {
      get => GetValue<bool>(() => IsIntermittent, () => Source.IsIntermittent);
      set { }
    }

    /// <summary>
    /// Unlike the forwarded properties, this is stored on the wrapper through SetValue and read
    /// back with no Source fallback, so each wrapper keeps its own selection flag.
    /// </summary>
    public bool IsIntermittentSelected {
      get => GetValue<bool>(() => IsIntermittentSelected);
      set => SetValue(value, () => IsIntermittentSelected);
    }

    public override bool IsPostEffective {
      get => GetValue<bool>(() => IsPostEffective, () => Source.IsPostEffective);
      set { }
    }

    [XmlIgnore]
    public override double Kva {
      get => GetValue<double>(() => Kva, () => Source.Kva);
      set { }
    }

    public override double KW {
      get => GetValue<double>(() => KW, () => Source.KW);
      set { }
    }

    [XmlIgnore,
    SearchPropertyIgnore] // parent property - this ensures search implementations will not recurse into parent property
    public override LoadList LoadList {
      get => GetValue<LoadList>(() => LoadList, () => Source.LoadList);
      set { }
    }

    public override string Name {
      // Puts the intermittent description and a hyphen before the source name; for a Source named
      // Heater this gives the description text, a hyphen, then Heater.
      get => GetValue<string>(() => Name, () => $"{Descriptions.Intermittent}-{Source.Name}");
      set { }
    }

    public override PriorityProperty PriorityProperty {
      get => GetValue<PriorityProperty>(() => PriorityProperty, () => Source.PriorityProperty);
      set { }
    }

    public override int Quantity {
      // Falls back to QUANTITY, so this reads 1 regardless of the quantity on Source.
      get => GetValue<int>(() => Quantity, () => QUANTITY);
      set { }
    }

    [XmlIgnore]
    public override int QuantityBinding {
      // Mirrors Quantity, which is why MapNotifications maps Quantity as affecting
      // QuantityBinding.
      get => GetValue<int>(() => QuantityBinding, () => Quantity);
      set { }
    }

    [XmlIgnore, // ensures repetive data does not get written, intermittentSelectableLoad holds on to all the properties of source
    SearchPropertyIgnore] // XML search should not look at source data which holds on to a parent property
    public ResistiveLoad Source {
      get => GetValue<ResistiveLoad>(() => Source);
      set => SetValue(value, () => Source);
    }

    public override double Thid {
      get => GetValue<double>(() => Thid, () => Source.Thid);
      set { }
    }

    public override Voltage Voltage {
      get => GetValue<Voltage>(() => Voltage, () => Source.Voltage);
      set { }
    }

    public override int VoltageDip {
      get => GetValue<int>(() => VoltageDip, () => Source.VoltageDip);
      set { }
    }

    public override int FrequencyDip {
      get => GetValue<int>(() => FrequencyDip, () => Source.FrequencyDip);
      set { }
    }

    #endregion Properties

    #region Methods

    public override string ToString() {
      // Displays as the wrapped load does, without the prefix that Name adds.
      return Source.ToString();
    }

    internal override void SetIntermittentSelectablesCount() {
      // Delegated to Source; IntermittentSelectedCount is then read back from there.
      Source.SetIntermittentSelectablesCount();
    }

    internal override void SetIntermittentSelectablesSelectedCount() {
      Source.SetIntermittentSelectablesSelectedCount();
    }

    /// <summary>
    /// Starts from the base mappings, then unmaps the inherited ones for the properties this class
    /// redefines before mapping them again against Source.
    /// </summary>
    protected override void MapNotifications() {
      base.MapNotifications();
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
      UnmapProperty(() => Thid);
      UnmapProperty(() => Voltage);
      UnmapProperty(() => VoltageDip);

      MapProperty(() => Quantity)
        .Affects(() => QuantityBinding);

      // Assigning a new Source changes every value read through it at once, so all listed
      // properties are announced together.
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
        .Affects(() => Thid)
        .Affects(() => Voltage)
        .Affects(() => VoltageDip);

      // Each mapping below watches one property on the current Source and announces the wrapper
      // property of the same name, e.g. a change to Source.KW raises KW here.
      MapProperty<ResistiveLoad, double>(() => Source, l => l.Amps)
      .Affects(() => Amps);

      MapProperty<ResistiveLoad, string>(() => Source, l => l.Comments)
        .Affects(() => Comments);

      MapProperty<ResistiveLoad, int>(() => Source, l => l.IntermittentSelectedCount)
      .Affects(() => IntermittentSelectedCount);

      MapProperty<ResistiveLoad, bool>(() => Source, l => l.IsIntermittent)
        .Affects(() => IsIntermittent);

      MapProperty<ResistiveLoad, bool>(() => Source, l => l.IsPostEffective)
        .Affects(() => IsPostEffective);

      MapProperty<ResistiveLoad, double>(() => Source, l => l.Kva)
        .Affects(() => Kva);

      MapProperty<ResistiveLoad, double>(() => Source, l => l.KW)
        .Affects(() => KW);

      MapProperty<ResistiveLoad, LoadList>(() => Source, l => l.LoadList)
        .Affects(() => LoadList);

      MapProperty<ResistiveLoad, string>(() => Source, l => l.Name)
        .Affects(() => Name);

      MapProperty<ResistiveLoad, PriorityProperty>(() => Source, l => l.PriorityProperty)
        .Affects(() => PriorityProperty);

      MapProperty<ResistiveLoad, double>(() => Source, l => l.Thid)
        .Affects(() => Thid);

      MapProperty<ResistiveLoad, Voltage>(() => Source, l => l.Voltage)
        .Affects(() => Voltage);

      MapProperty<ResistiveLoad, int>(() => Source, l => l.VoltageDip)
        .Affects(() => VoltageDip);
    }

    #endregion Methods
  }
}
