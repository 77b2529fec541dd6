/*
 * Lets the user edit preferences on a copy of the passed UserPreferences, made by App.AM.Copy and
 * used as the window's data context. The alternate data folder is created if absent, and its .sdf
 * files are listed as grid rows, with checking one row clearing the others. On accept, the chosen
 * row is written back into the copy as a full path, and the copy is compared field by field with
 * the original. Result is then set, or the window cancels when nothing differs. Other handlers
 * open folder pickers, help topics, the sizing defaults editor, the text dictionary and a version
 * check.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Psspec.Controls;
using Psspec.GlobalApp;
using Psspec.Properties;
using Telerik.Windows.Controls;

namespace Psspec.Windows
{
    public partial class UserPreferencesWindow : EditorWindow
    {
        public UserPreferencesWindow(UserPreferences userPreferences)
          : this(null, userPreferences)
        { }

        /// <summary>
        /// Throws ArgumentNullException for null preferences before any UI is built.
        /// </summary>
        public UserPreferencesWindow(DependencyObject owner, UserPreferences userPreferences)
          : base(owner)
        {
            if (userPreferences == null)
                throw new ArgumentNullException("userPreferences");

            InitializeComponent();

            UserPreferences = userPreferences;
            DataFiles = new ObservableCollection<DataFile>();

            // Cleared before SetValidations so the list holds only the three bindings this window
            // adds.
            this.Validations.Clear();
            SetValidations();

            // Edits go to this copy, so the caller's object stays unchanged and Accept can compare
            // the two.
            this.EditorWindowDataContext = App.AM.Copy(userPreferences);

            if( !Directory.Exists( userPreferences.AlternateDataFolder ) )
            {
              Directory.CreateDirectory( userPreferences.AlternateDataFolder );
            }

            // GetFiles returns full paths, so a row is preselected only when AlternateDataFile
            // holds the full path. For example, "C:\Data\a.sdf" selects the row named "a.sdf".
            var fileNames = Directory.GetFiles(userPreferences.AlternateDataFolder, "*.sdf");
            foreach (var fileName in fileNames)
            {
                var file = new DataFile
                {
                    Name = Path.GetFileName(fileName),
                    IsSelected = userPreferences.AlternateDataFile.Equals(fileName)
                };

                DataFiles.Add(file);
            }

            FileRadGridView.ItemsSource = DataFiles;

            // Starts checked. The Unchecked handler may later turn it indeterminate.
            StatusCheckBox.IsChecked = true;

            UserPrefTabControl.Focus();
        } 

        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The callback holds the accept logic, and its argument becomes Result when something
            // changed.
            this.Validate(obj =>
            {
                UserPreferences userPreferences = (UserPreferences)EditorWindowDataContext;
                // Reset first so that with no selected row the path ends up empty. The break keeps
                // only the first selected row.
                userPreferences.AlternateDataFile = string.Empty;
                foreach (var item in FileRadGridView.Items)
                {
                    if ((item as DataFile).IsSelected)
                    {
                        // The folder comes from the original preferences, not from the edited
                        // copy.
                        userPreferences.AlternateDataFile = Path.Combine(UserPreferences.AlternateDataFolder, (item as DataFile).Name);
                        break;
                    }
                }

                // Without a chosen file, alternate data is switched off, and the comparison below
                // sees that corrected value.
                if (userPreferences.UseAlternateData && userPreferences.AlternateDataFile.Equals(string.Empty))
                {
                    userPreferences.UseAlternateData = false;
                }

                // Only the fields listed here count as a change. For example, toggling
                // ShowNoLoadWarn alone makes changed true, while a field left out of this list
                // does not.
                bool changed = UserPreferences.AutoUpdate != userPreferences.AutoUpdate
                  || UserPreferences.BestFitAtTop != userPreferences.BestFitAtTop

                  || UserPreferences.ShowNoLoadWarn != userPreferences.ShowNoLoadWarn
                  || UserPreferences.ShowNoResultWarn != userPreferences.ShowNoResultWarn
                  || UserPreferences.ShowMultipleGensetsWarn != userPreferences.ShowMultipleGensetsWarn
                  || UserPreferences.ShowCustomerCoolingWarn != userPreferences.ShowCustomerCoolingWarn

                  || UserPreferences.CustomersPath != userPreferences.CustomersPath
                  || UserPreferences.DefaultMotorStandard != userPreferences.DefaultMotorStandard
                  || UserPreferences.ProjectsPath != userPreferences.ProjectsPath

                  || UserPreferences.ShowActiveGenApps != userPreferences.ShowActiveGenApps
                  || UserPreferences.ShowCustomGenApps != userPreferences.ShowCustomGenApps
                  || UserPreferences.ShowDeactivatedGenApps != userPreferences.ShowDeactivatedGenApps
                  || UserPreferences.ShowFutureGenApps != userPreferences.ShowFutureGenApps
                  || UserPreferences.SpecificationsPath != userPreferences.SpecificationsPath
                  || UserPreferences.StartupWindow != userPreferences.StartupWindow
                  || UserPreferences.UseAlternateData != userPreferences.UseAlternateData
                  || UserPreferences.AlternateDataFile != userPreferences.AlternateDataFile;

                // SpecificationsPath is also in the list above, so whenever this branch runs,
                // changed is true as well.
                if(UserPreferences.SpecificationsPath != userPreferences.SpecificationsPath)
                {
                    App.SM.DownloadPath = userPreferences.SpecificationsPath;
                }
                
                if (changed)
                {
                    Result = (UserPreferences)obj;
                }
                else
                {
                    // Accepting with no differences is handled the same as Cancel.
                    Cancel();
                }
            });
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Cancel();
        }
        private void CustomersPath_Click(object sender, RoutedEventArgs e)
        {
            CustomersPathTextBox.Text = App.FM.OpenDirectoryDialog( this, CustomersPathTextBox.Text ); 
            e.Handled = true;
        }
        void DeleteAlternateData_Click(object sender, RoutedEventArgs e)
        {
            // The button sits in a grid row, so its DataContext is that row's DataFile.
            var file = (DataFile)((Button)sender).DataContext;

            var result = Message.Show(this,
                           string.Format(Psspec.Windows.UserPreferencesWindow_xaml.DeleteFileConfirmation_Message, file.Name),
                           Psspec.Windows.UserPreferencesWindow_xaml.DeleteFileConfirmation_Caption,
                           MessageBoxButton.YesNo,
                           MessageBoxImage.Question);

            if (result == MessageBoxResult.Yes)
            {
                // The file is removed from disk, then from the list. ItemsSource is reassigned to
                // refresh the grid.
                File.Delete(Path.Combine(UserPreferences.AlternateDataFolder, file.Name));
                DataFiles.Remove(file);
                FileRadGridView.ItemsSource = DataFiles;
            }
        }

        /// <summary>
        /// Gives the row checkboxes single-choice behaviour. Every other selected row, matched by
        /// Name, is cleared, and the grid is rebound so the cleared boxes redraw. Checkboxes with
        /// no DataContext are ignored.
        /// </summary>
        private void FileChecked_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            if (checkbox.DataContext != null)
            {
                var thisFile = checkbox.DataContext as DataFile;
                for (int i = 0; i < FileRadGridView.Items.Count; i++)
                {
                    if ((FileRadGridView.Items[i] as DataFile).IsSelected && (FileRadGridView.Items[i] as DataFile).Name != thisFile.Name)
                    {
                        (FileRadGridView.Items[i] as DataFile).IsSelected = false;
                        FileRadGridView.Rebind();
                    }
                }
            }
        }

        private void FileRadGridView_Loaded(object sender, RoutedEventArgs e)
        {
            // Looks for the row whose Name equals AlternateDataFile. The asynchronous scroll first
            // goes to index 0, and its callback then scrolls to that row's index.
            FileRadGridView.CurrentItem = ((UserPreferences)this.EditorWindowDataContext).AlternateDataFile;
            foreach (var item in FileRadGridView.Items)
            {
              if ((item as DataFile).Name.Equals(((UserPreferences)this.EditorWindowDataContext).AlternateDataFile))
              {
                var i = FileRadGridView.Items.IndexOf(item);
                FileRadGridView.ScrollIndexIntoViewAsync(0, (t) => FileRadGridView.ScrollIndexIntoView(i));
                break;
              }
            }
        }

        /// <summary>
        /// Each help command opens HelpWindow with its own topic number.
        /// </summary>
        private void FilesHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(990);
        }

        private void MotorHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1000);
        }

        private void PreferencesHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(980);
        }

        private void ProjectsPath_Click(object sender, RoutedEventArgs e)
        {
            ProjectsPathTextBox.Text = App.FM.OpenDirectoryDialog(this, ProjectsPathTextBox.Text); 
            e.Handled = true;
        }

        /// <summary>
        /// These three bindings are what Validate checks on accept, including the status checkbox,
        /// which can be indeterminate.
        /// </summary>
        private void SetValidations()
        {
            Validations.Add(GetBindingExpression(this.ProjectsPathTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(this.CustomersPathTextBox, TextBox.TextProperty));
            Validations.Add(GetBindingExpression(this.StatusCheckBox, System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty));
        }

        /// <summary>
        /// App.AM.SizingProjectDefaults is replaced only when the child window returns a non-null
        /// Result. Closing it without one keeps the old defaults.
        /// </summary>
        private void SizingProjectDefaults_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var sizeDefaults = new SizingProjectDefaultsWindow(this, App.AM.SizingProjectDefaults);
            sizeDefaults.ShowDialog();
            if (sizeDefaults.Result != null)
            {
                App.AM.SizingProjectDefaults = sizeDefaults.Result;
            }
        }

        public static readonly RoutedUICommand SizingProjectDefaultsCommand = new RoutedUICommand();
        public static readonly RoutedUICommand TextDictionaryCommand = new RoutedUICommand();
        public static readonly RoutedUICommand UpdateCommand = new RoutedUICommand();

        /// <summary>
        /// Entering with IsChecked null hides the warning text and forces the box back to checked.
        /// </summary>
        private void StatusCheckBox_Checked(object sender, RoutedEventArgs e)
        {
          UserPreferences userPreferences = (UserPreferences)EditorWindowDataContext;
            if (StatusCheckBox.IsChecked == null)
            {
                StatusTextBlock.Visibility = Visibility.Collapsed;
                StatusCheckBox.IsChecked = true;
            }

        }

        /// <summary>
        /// When all four Show*GenApps flags are false, unchecking shows the warning text and sets
        /// the box to null (indeterminate) instead of false.
        /// </summary>
        private void StatusCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            UserPreferences userPreferences = (UserPreferences)EditorWindowDataContext;
            if (!userPreferences.ShowActiveGenApps
                && !userPreferences.ShowDeactivatedGenApps
                && !userPreferences.ShowFutureGenApps
                && !userPreferences.ShowCustomGenApps)
            {
                StatusTextBlock.Visibility = Visibility.Visible;
                StatusCheckBox.IsChecked = null;
            }
        }

        private void TextDictionary_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new TextDictionaryWindow(this);
        }

        private void Update_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            App.AM.CheckVersion(this);
        }
        private void UpdateHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1010);
        }

        /// <summary>
        /// Assigned only by Accept, when at least one compared field differs.
        /// </summary>
        public UserPreferences Result { get; set; }

        /// <summary>
        /// Backing list for FileRadGridView. It is shared by the constructor, the delete handler
        /// and the grid.
        /// </summary>
        ObservableCollection<DataFile> DataFiles { get; set; }

        /// <summary>
        /// The preferences as passed in. They are kept unedited for the comparison in Accept.
        /// </summary>
        UserPreferences UserPreferences { get; set; }

        /// <summary>
        /// One grid row per .sdf file. Name is the file name only, and IsSelected is bound to the
        /// row's checkbox.
        /// </summary>
        private class DataFile
        {
            public bool IsSelected { get; set; }
            public string Name { get; set; }
        }
      }
}
