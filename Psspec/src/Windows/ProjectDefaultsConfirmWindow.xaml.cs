/*
 * Confirms that the current project's settings should become the sizing defaults and, on Accept,
 * copies them into App.AM.SizingProjectDefaults. Every constructor passes through to the
 * two-argument one, which makes the project the DataContext. Accept casts DataContext back to
 * Project, so the project passed in is the one whose values get copied.
 */
using FennoRen;
using FennoRen.Sizing;
using Psspec.Controls;
using Psspec.Extensions;
using System;
using System.Windows;
using System.Windows.Input;
using Psspec.Resources;

namespace Psspec.Windows
{
    /// <summary>
    /// Interaction logic for ProjectDefaultsConfirmWindow.xaml
    /// </summary>
    public partial class ProjectDefaultsConfirmWindow
    {
        #region Constructors

        public ProjectDefaultsConfirmWindow() : this(null, null) {}

        public ProjectDefaultsConfirmWindow(DependencyObject owner) : this(owner, null) {}

        public ProjectDefaultsConfirmWindow(Project project) : this(null, project) {}

        public ProjectDefaultsConfirmWindow(DependencyObject owner, Project project)
        {
            Owner = owner.GetWindow();
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
            DataContext = project;

            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Commands

        /// <summary>
        /// Closes without writing anything to the defaults.
        /// </summary>
        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fields are copied one at a time with no rollback. If any assignment throws, the fields
        /// already copied keep their new values, the failure message is shown and the window stays
        /// open. Close is reached only after every field has been copied.
        /// </summary>
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var defaults = App.AM.SizingProjectDefaults;
            var project = (Project)DataContext;

            try
            {
                defaults.Frequency = project.Frequency;
                defaults.Voltage = project.Voltage;
                defaults.GensetType = project.GensetType;
                defaults.GensetRoleType = project.GensetRoleType;
                
                defaults.TempRise = project.TempRise;
                defaults.FuelType = project.FuelType;
                defaults.ExhaustCertificationGroup = project.ExhaustCertificationGroup;
                defaults.UL2200 = project.UL2200;
                defaults.ExcitationRequired = project.ExcitationRequired;
                defaults.Country = project.Country;
                
                defaults.Altitude = project.Altitude;
                defaults.AmbientTemperature = project.AmbientTemperature;
                defaults.LoadFactor = project.LoadFactor;
                defaults.OverrideDefaultStaticPressure = project.OverrideDefaultStaticPressure;
                defaults.StaticPressure = project.StaticPressure;

                Close();
            }
            catch (Exception)
            {
                Message.Show(this.GetWindow(), ProjectDefaultsConfirmWindow_xaml.SetDefaultsFailed_Message, ProjectDefaultsConfirmWindow_xaml.SetDefaultsFailed_Label, MessageBoxButton.OK);
            }
        }

        #endregion

        #endregion
    }
}
