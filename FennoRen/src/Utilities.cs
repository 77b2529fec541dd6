/*
 * Declares small contracts shared by sizing and load classes: naming, quantity,
 * expand-and-collapse state, assessment results, intermittent load selection and regenerative
 * figures.
 */
using System.ComponentModel;

namespace FennoRen
{
    #region Interface for Common Properties

    /// <summary>
    /// The two type parameters let each implementation choose its own types for the variable and
    /// static components, while AssessmentPass can only be read.
    /// </summary>
    public interface IAssessment<V, S>
    {
        bool AssessmentPass { get; }

        S StaticComponent { get; set; }

        V VariableComponent { get; set; }

        void Reset();
    }

    public interface INamed
    {
        string Name { get; set; }
    }

    public interface IQuantity : MelvoNex.IRestoreActions
    {
        int Quantity { get; set; }
    }

    #endregion
}

namespace FennoRen.Sizing
{
    /// <summary>
    /// ExpandableChildren returns further IExpandable items, so CollapseAll and ExpandAll can walk
    /// a tree of them.
    /// </summary>
    public interface IExpandable
    {
        System.Collections.Generic.IEnumerable<IExpandable> ExpandableChildren { get; }

        [System.Xml.Serialization.XmlIgnore]
        bool IsExpanded { get; set; }

        void CollapseAll();

        void ExpandAll();
    }
}

namespace FennoRen.Sizing.Loads
{
    public interface IIntermittentCapable : INotifyPropertyChanged, INamed
    {
        bool IsIntermittent { get; set; }

        int IntermittentSelectedCount { get; set; }

        IntermittentSelectableList IntermittentSelectables { get; }
    }

    /// <summary>
    /// Selectable items expose totals for starting kVA, kvar and kW, plus their Step.
    /// </summary>
    public interface IIntermittentSelectable : INotifyPropertyChanged, INamed
    {
        bool IsIntermittentSelected { get; set; }

        int Quantity { get; set; }

        double TotalStartingKva { get; }

        double TotalStartingKvar { get; }

        double TotalStartingKW { get; }

        Step Step { get; }

    }

    /// <summary>
    /// Without an access modifier, this interface is internal to its assembly. RegenPowerFactor is
    /// nullable, so an implementation can leave it unset.
    /// </summary>
    interface IRegenerativeLoad
    {
        double TotalRegenAmps { get; }
        double TotalRegenKva { get; }
        double TotalRegenKW { get; }

        [System.Xml.Serialization.XmlIgnore] double RegenAmps { get; set; }
        [System.Xml.Serialization.XmlIgnore] double RegenKva { get; set; }
        [System.Xml.Serialization.XmlIgnore] double RegenKW { get; set; }
        [System.Xml.Serialization.XmlIgnore] double? RegenPowerFactor { get; set; }
    }
}
