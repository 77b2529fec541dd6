/*
 * Records which motor standard, IEC or NEMA, the user picks in a modal dialog, through two routed
 * commands. The value starts as UNDEFINED and changes only inside the callbacks passed to
 * Validate, so callers chain SetOwner and ShowMotorStandardDialog and then read MotorStandard.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using FennoRen.Sizing.Loads;
using Psspec.Extensions;

namespace Psspec.Windows.Loads
{
    /// <summary>
    /// Interaction logic for MotorStandardWindow.xaml.
    /// </summary>
    public partial class MotorStandardWindow : Psspec.Controls.EditorWindow, IComponentConnector
    {
        public static readonly RoutedUICommand IecCommand = new RoutedUICommand();
        public static readonly RoutedUICommand NemaCommand = new RoutedUICommand();

        FennoRen.Sizing.Loads.MotorStandard _MotorStandard;
        public FennoRen.Sizing.Loads.MotorStandard MotorStandard
        {
            get { return _MotorStandard; }
        }


        public MotorStandardWindow() : this(null)
        {
        }

        public MotorStandardWindow(DependencyObject owner) : base(owner)
        {
            InitializeComponent();
            // Stays UNDEFINED if the dialog closes without either command running, so the caller
            // can tell that nothing was chosen.
            _MotorStandard = MotorStandard.UNDEFINED;
        }

        internal MotorStandardWindow SetOwner(DependencyObject owner)
        {
            // Returns this so the call chains straight into ShowMotorStandardDialog.
            this.Owner = owner.GetWindow();
            return this;
        }

        internal MotorStandardWindow ShowMotorStandardDialog()
        {
            this.ShowDialog();
            return this;
        }

        private void IecCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Validate((obj) => { _MotorStandard = MotorStandard.IEC; });
            // Marking the event handled stops the command from routing further.
            e.Handled = true;
        }

        private void NemaCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Validate((obj) => { _MotorStandard = MotorStandard.NEMA; });
            e.Handled = true;
        }
    }
}
