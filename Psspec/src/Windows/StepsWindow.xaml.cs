/*
 * Backs a dialog where the user picks how many new steps to create. The step list starts empty and
 * becomes the window's data context before the XAML loads. Each change to the count grows or
 * shrinks that list to match. On accept, Validate receives a callback that stores the list it is
 * given in Result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using FennoRen.Sizing;
using Psspec.Controls;

namespace Psspec.Windows
{
    /// <summary>
    /// Interaction logic for StepsWindow.xaml
    /// </summary>
    public partial class StepsWindow : EditorWindow
    {
        #region Constants
        private const int DEFAULT_STEPS_COUNT = 1;
        #endregion

        #region Properties
        public ObservableCollection<Step> Result { get; set; }
        public int StepsToAdd
        {
            get { return (int)GetValue(StepsToAddProperty); }
            set { SetValue(StepsToAddProperty, value); }
        }
        /// <summary>
        /// The count defaults to DEFAULT_STEPS_COUNT (1). The value-changed handler reads it to
        /// size the step list.
        /// </summary>
        public static readonly DependencyProperty StepsToAddProperty = DependencyProperty.Register("StepsToAdd", typeof(int), typeof(StepsWindow), new PropertyMetadata(DEFAULT_STEPS_COUNT));
        private List<int> _StepsToAddList = new List<int>();

        private Project ReferencedProject { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// The step list is assigned before InitializeComponent, so the XAML is loaded with the
        /// data context already in place.
        /// </summary>
        public StepsWindow(DependencyObject owner, Project currentProject) : base(owner)
        {
            this.ReferencedProject = currentProject;

            // Must be before InitializeComponents
            this.EditorWindowDataContext = new ObservableCollection<Step>();
            InitializeComponent();

            this.StepsToCreate.Focus();
        }
        #endregion

        #region Functions

        #region Window events
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Action<object> action = delegate (object obj)
            {
                // The callback casts its argument to ObservableCollection<Step>, so any other
                // argument type throws InvalidCastException.
                this.Result = (ObservableCollection<Step>)obj;
                return;
            };

            Validate(action);
        }
        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Cancel();
        }

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpWindow hpwdw = new HelpWindow(345);//345= Add Steps to project
        }

        /// <summary>
        /// Steps already in the list are kept, so edits to them survive a count change. For
        /// example, with 1 step and a new count of 3, two new steps from App.PM.NewStep(null) are
        /// appended.
        /// </summary>
        private void StepsToCreate_ValueChanged(object sender, RadRangeBaseValueChangedEventArgs e)
        {
            while (((ObservableCollection<Step>)this.EditorWindowDataContext).Count < this.StepsToAdd)
            {
                ((ObservableCollection<Step>)this.EditorWindowDataContext).Add(App.PM.NewStep(null));
            }
            // Shrinking drops steps from the end only. Going from 3 to 2 removes the third step,
            // and the first two are untouched.
            while (((ObservableCollection<Step>)this.EditorWindowDataContext).Count > this.StepsToAdd)
            {
                ((ObservableCollection<Step>)this.EditorWindowDataContext).RemoveAt( ((ObservableCollection<Step>)this.EditorWindowDataContext).Count - 1);
            }
        }

    #endregion
        #endregion


    }//class
}
