/*
 * Abstract base for dialogs that edit a Load, built on EditorWindow. The constructor either takes
 * a fresh load from the subclass's GetNewLoad, given the project's voltage, or edits what
 * App.PM.Copy returns for the passed load, which is kept in ReferencedLoad. That edited load
 * becomes EditorWindowDataContext and so the window's DataContext. Subclasses pair tabs with
 * priority properties through SetTabPriorities: choosing a tab writes the load's PriorityProperty,
 * and a PriorityProperty change on the load selects the matching tab. The window listens to the
 * load's PropertyChanged from construction until Closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Psspec.SizingApp;
using Psspec.Windows;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Telerik.Windows.Controls;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;

namespace Psspec.Controls
{
    #region LoadWindow

    public abstract class LoadWindow : EditorWindow
    {
        protected abstract string DefaultName { get; }
        protected abstract Type LoadType { get; }
        protected abstract Load GetNewLoad();

        public LoadWindow(Load load, Project project = null) : this(null, load, project)
        {
        }

        /// <summary>
        /// Tab and priority pairs in registration order; SetTab and PowerTypes_SelectionChanged
        /// walk all of them, and nothing here removes an entry.
        /// </summary>
        private readonly List<KeyValuePair<PriorityProperty, RadTabItem>> _TabPriorities = new List<KeyValuePair<PriorityProperty, RadTabItem>>();

        public LoadWindow(DependencyObject owner, Load load, Project project = null) : base(owner)
        {
            Closed += LoadWindow_Closed;

            ReferencedLoad = load;

            // GetNewLoad is called from this base constructor, so it runs before the subclass's
            // constructor body and must not rely on fields that body sets.
            if (load == null)
            {
                // Vault/New Project
                EditorWindowDataContext = GetNewLoad();

                if (project != null)
                {
                    ((Load)EditorWindowDataContext).Voltage = project.Voltage;
                }
            }
            else
            {
                //Copy the Load
                EditorWindowDataContext = App.PM.Copy(load);
                project = ((Load)EditorWindowDataContext).Project;
            }

            ListenForPropertyChangesOn(((Load)EditorWindowDataContext));
        }

        /// <summary>
        /// Returns this load window instance's destination state.
        /// </summary>
        public LoadDestination Destination { get; set; }

        /// <summary>
        /// The load that was created in the EditorWindow.
        /// </summary>
        public virtual Load Result { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the load should be added to the vault or the project.
        /// </summary>
        public bool SaveLoad { get; set; }

        public virtual List<TextDictionaryEntry> TextDictionary
        {
            get
            {
                // Keeps entries whose Type equals LoadType, takes the first of each name, sorts by
                // name and drops DefaultName; "Pump", "Fan", "Pump" and the default give "Fan",
                // "Pump". Rebuilt on every read.
                List<TextDictionaryEntry> tdes = (from td in App.PM.TextDictionary where td.Type.Equals(LoadType) group td by  new { Name = td.Name } into g select g.First()).OrderBy(td => td.Name).ToList();
                // Do not show a dictionary entry with the default name within the TextDictionary
                tdes.RemoveAll(td => td.Name.Equals(DefaultName));
                return tdes;
            }
        }

        public Visibility VaultLoadVisibility
        {
            get
            {
                // Visible only for Project; Vault and any other value give Hidden, which keeps the
                // element's layout space, unlike Collapsed.
                switch (Destination)
                {
                    case LoadDestination.Project: return Visibility.Visible;
                    case LoadDestination.Vault: return Visibility.Hidden;
                    default: return Visibility.Hidden;
                }
            }
        }

        protected Load ReferencedLoad { get; set; }

        protected virtual void Accept_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Only marks the command handled; a subclass overrides it to do the accepting.
            e.Handled = true;
        }

        protected virtual void Cancel_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Cancel drops the binding group's pending edits and closes the window.
            Cancel();
            e.Handled = true;
        }

        protected virtual void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            new HelpWindow();
        }

        protected virtual void PowerTypes_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is RadTabControl) //some controls create the selectionchanged eventargs.
            {
                RadTabControl tabControl = (RadTabControl)e.OriginalSource;
                if (tabControl.SelectedItem is RadTabItem)
                {
                    RadTabItem tab = (RadTabItem)tabControl.SelectedItem;
                    tab.Focus(); //Focus the tab regardless of the current priority property.
                    // Each entry matching the tab writes its priority, so a tab registered twice
                    // takes the last pair's. If the load raises PropertyChanged for this, SetTab
                    // re-selects the same tab.
                    foreach (KeyValuePair<PriorityProperty, RadTabItem> entry in _TabPriorities)
                    {
                        if (entry.Value == tab)
                        {
                            ((Load)EditorWindowDataContext).PriorityProperty = entry.Key;
                        }
                    }
                    e.Handled = true;
                }
            }
        }

        protected void SetTab()
        {
            Load load = ((Load)EditorWindowDataContext);
            foreach (KeyValuePair<PriorityProperty, RadTabItem> entry in _TabPriorities)
            {
                // Selects the tab whose priority equals the load's and deselects the rest; with no
                // match, no tab is left selected.
                entry.Value.IsSelected = entry.Key == load.PriorityProperty;
            }
        }

        protected void SetTabPriorities(params KeyValuePair<PriorityProperty, RadTabItem>[] tabs)
        {
            _TabPriorities.AddRange(tabs);
        }

        protected virtual void TextDictionary_Filter(object sender, FilterEventArgs e)
        {
            TextDictionaryEntry tde = e.Item as TextDictionaryEntry;
            // Assumes every item is a TextDictionaryEntry; any other item makes tde null, and
            // reading its Type throws.
            e.Accepted = tde.Type == LoadType;
        }

        protected virtual void ValidateTextBoxText(System.Windows.Controls.TextBox textBox)
        {
            if (textBox != null)
            {
                // Runs the validation rules and shows errors without writing to the source;
                // EditorWindow's CheckForValidations writes the value later.
                BindingExpression exp = GetBindingExpression(textBox, System.Windows.Controls.TextBox.TextProperty);
                if (exp != null)
                    exp.ValidateWithoutUpdate();
            }
        }

        private void IgnorePropertyChangesOn(Load load)
        {
            if (load != null)
                load.PropertyChanged -= LoadPropertyChanged;
        }

        private void ListenForPropertyChangesOn(Load load)
        {
            // Removing first means repeated calls leave a single handler, since removing one that
            // is not attached does nothing.
            IgnorePropertyChangesOn(load);
            if (load != null)
                load.PropertyChanged += LoadPropertyChanged;
        }

        private void LoadPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PriorityProperty")
                SetTab();
        }

        private void LoadWindow_Closed(object sender, EventArgs e)
        {
            Closed -= LoadWindow_Closed;
            // Detaches the handler so the load stops referencing this closed window through it.
            IgnorePropertyChangesOn(((Load)EditorWindowDataContext));
        }

        /// <summary>
        /// Specifies the destination vault for the generated Load.
        /// </summary>
        public enum LoadDestination
        {
            Project, Vault,
        }
    }

    #endregion
}
