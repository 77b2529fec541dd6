/*
 * The abstract base for named specification objects, keeping Name in the notifier's value store so
 * that changes raise notifications.
 */
using Encompass.INotify;
using MelvoNex;
using System.Xml.Serialization;
using FennoRen.Sizing;
using FennoRen.Sizing.Engines;
using FennoRen.Sizing.Loads;
using FennoRen.Sizing.CoolingPackages;

namespace FennoRen
{
    /// <summary>
    /// These XmlInclude entries let the XmlSerializer write and read Project, Step and Load
    /// wherever a PSSpecObject is declared.
    /// </summary>
    [XmlInclude(typeof(Project))]
    [XmlInclude(typeof(Step))]
    [XmlInclude(typeof(Load))]
    public abstract class PSSpecObject : Notifier, INamed
    {
        public PSSpecObject()
        {
        }

        [XmlElement(Order = 1)]
        public virtual string Name
        {
            get { return this.GetValue(() => this.Name); }
            set { this.SetValue(value, () => this.Name); }
        }
    }
}
