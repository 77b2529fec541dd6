/*
 * Edits a step through the object returned by the project manager: a copy of the given step, or a
 * new step when none is given, which becomes the editor's data context. Accepting validates that
 * object and publishes it as Result only when there was no original step or the name differs from
 * the original's; an unchanged name is handled as a cancel.
 */
using System.Windows;
using System.Windows.Input;
using Psspec.Controls;
using FennoRen.Sizing;

using KeyEventArgs = System.Windows.Input.KeyEventArgs;

namespace Psspec.Windows
{
    public partial class StepWindow : EditorWindow
    {
        #region Constructors
        public StepWindow(Step step) : this(null, step)
        {
        }

        public StepWindow(DependencyObject owner, Step step) : base(owner)
        {
            InitializeComponent();

            ReferencedStep = step;

            Height = MinHeight;

            if (step == null)
            {
                EditorWindowDataContext = App.PM.NewStep(null);
            }
            else
            {
                // The editor binds to what Copy returns, not to step itself; the original is kept
                // in ReferencedStep for the name comparison on accept.
                EditorWindowDataContext = App.PM.Copy(step);
            }

            StepNameTextBox.Focus();
        }

        #endregion Constructors

        #region Public Properties

        public Step Result { get; set; }

        #endregion Public Properties

        #region Private Properties

        private Project ReferencedProject => ReferencedStep.Project;

        private Step ReferencedStep { get; set; }

        #endregion Private Properties

        #region Private Methods

        #region Commands

        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AcceptButton.Focus();

            Validate((obj) =>
            {
                // For example, renaming "A" to "B" sets Result to the validated step, while
                // leaving the name "A" calls Cancel and Result is not set here.
                if (ReferencedStep == null || ReferencedStep.Name != ((Step)EditorWindowDataContext).Name)
                {
                    Result = (Step)obj;
                }
                else
                {
                    Cancel();
                }
            });
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Cancel();
        }

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var helpWindow = new HelpWindow((int)PSpecHelpTopics.Steps);
        }

        #endregion Commands

        #endregion Private Methods
    }
}
