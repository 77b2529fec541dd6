/*
 * A modal list of text dictionary entries that can be filtered by the value chosen in a
 * descriptions combo box. The constructor calls ShowDialog itself, so constructing the window
 * blocks until it is closed. Adding and editing open TextDictionaryEntryWindow modally and hand
 * its Result to App.PM to add or update; deleting asks for confirmation first. The grid is fed by
 * the "TextDictionaryView" collection view, whose Filter handler reads the combo box and is re-run
 * whenever the combo box loads or its selection changes. Rows get a shared context menu as they
 * load, and opening it selects its row so menu and keyboard commands act on the same entry.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Psspec.Controls;
using Psspec.Converters;
using Psspec.SizingApp;
using Psspec.Extensions;


namespace Psspec.Windows
{
    // System.Windows.FrameworkElement
    // -> System.Windows.Controls.Control
    //    -> System.Windows.Controls.ContentControl
    //       -> System.Windows.Controls.Window
    //          -> Psspec.Controls.DraleriaWindow
    //             -> Psspec.Windows.TextDictionaryWindow
    public partial class TextDictionaryWindow : DraleriaWindow
    {
        #region Public Constructors

        public TextDictionaryWindow() : this(null) { }
        public TextDictionaryWindow(DependencyObject owner)
        {
            this.InitializeComponent();
            this.Owner = owner.GetWindow();
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.ResizeMode = ResizeMode.NoResize;
            // Because ShowDialog runs inside the constructor, `new TextDictionaryWindow(owner)`
            // does not return until the user closes the window.
            this.ShowDialog();
        }

        #endregion

        #region Methods

        private void AddTextDictionaryEntry()
        {
            Type type = null;
            // The new entry takes its type from the grid's selected entry, but only once the combo
            // box is loaded and has a selection; for example, with nothing selected in the combo
            // box, null is passed as the type.
            if (this.DescriptionsComboBox.IsLoaded && this.DescriptionsComboBox.SelectedItem != null)
            {
                var entry = (TextDictionaryEntry)this.TextDictionaryGrid.SelectedItem;
                if (entry != null)
                {
                    type = entry.Type;
                }
            }
            TextDictionaryEntryWindow window = new TextDictionaryEntryWindow(this, type);
            window.ShowDialog();
            // A null Result means the entry window was cancelled or nothing changed, so nothing is
            // added.
            if (window.Result != null)
            {
                App.PM.TextDictionaryAdd(window.Result);
            }
        }
        // Close_Executed (CommandBinding.Executed)
        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }
        // Command_CanExecute (CommandBinding.CanExecute)
        private void Command_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Commands bound to this handler are enabled only while a grid row is selected; the
            // null check covers calls made before the grid field is assigned.
            e.CanExecute = this.TextDictionaryGrid != null && this.TextDictionaryGrid.SelectedItem != null;
        }
        // Delete_Click (RoutedEventArgs.Routed)
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            // The clicked menu item inherits the row's entry as its DataContext, so the entry
            // comes from the menu rather than from the grid selection.
            var entry = (TextDictionaryEntry)((RadMenuItem)e.OriginalSource).DataContext;
            if (entry != null)
            {
                this.Remove(entry);
            }
        }
        // Delete_Executed (CommandBinding.Executed)
        private void Delete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var entry = (TextDictionaryEntry)this.TextDictionaryGrid.SelectedItem;
            if (entry != null)
            {
                this.Remove(entry);
            }
        }
        // Descriptions_Loaded (RoutedEventArgs.Routed)
        private void Descriptions_Loaded(object sender, RoutedEventArgs e)
        {
            this.RefreshTextDictionaryView();
            this.DescriptionsComboBox.Focus();
            // Marked handled so that the Loaded event does not bubble on to ancestor elements.
            e.Handled = true;
        }
        // Descriptions_SelectionChanged (SelectionChangedEventArgs.Routed)
        private void Descriptions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.RefreshTextDictionaryView();
            e.Handled = true;
        }
        private void Edit(TextDictionaryEntry entry)
        {
            TextDictionaryEntryWindow window = new TextDictionaryEntryWindow(entry);
            window.ShowDialog();
            if (window.Result != null)
            {
                // The original entry and the edited result are both passed, so the update can
                // locate the original.
                App.PM.TextDictionaryUpdate(entry, window.Result);
            }
        }
        // Edit_Click (RoutedEventArgs.Routed)
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var entry = (TextDictionaryEntry)((RadMenuItem)e.OriginalSource).DataContext;
            if (entry != null)
            {
                this.Edit(entry);
            }
        }
        // Edit_Executed (CommandBinding.Executed)
        private void Edit_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var entry = (TextDictionaryEntry)this.TextDictionaryGrid.SelectedItem;
            if (entry != null)
            {
                this.Edit(entry);
            }
        }
        // Help_Executed (CommandBinding.Executed)
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpWindow window = new HelpWindow(980);
        }
        // New_Click (RoutedEventArgs.Routed)
        private void New_Click(object sender, RoutedEventArgs e)
        {
            this.AddTextDictionaryEntry();
        }
        // RefreshCollectionViewSource
        private void RefreshCollectionViewSource(string keyName)
        {
            // FindResource throws when the key is missing; the null check only covers a resource
            // of another type.
            CollectionViewSource collectionViewSource = this.FindResource(keyName) as CollectionViewSource;
            if (collectionViewSource != null)
            {
                collectionViewSource.View.Refresh();
            }
        }
        // RefreshTextDictionaryView
        private void RefreshTextDictionaryView()
        {
            // SelectionChanged can fire before the combo box is loaded, so refreshing is deferred
            // until then; Descriptions_Loaded then does the first refresh.
            if (this.DescriptionsComboBox.IsLoaded)
            {
                this.RefreshCollectionViewSource("TextDictionaryView");
            }
        }		
        // Remove
        private void Remove(TextDictionaryEntry entry)
        {
            if (Controls.Message.Show(this, TextDictionaryWindow_xaml.RemoveConfirm_Message, TextDictionaryWindow_xaml.RemoveConfirm_Label, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                App.PM.TextDictionaryRemove(entry);
            }
        }
        // TextDictionaryEntry_Filter (CollectionViewSource.Filter)
        private void TextDictionaryEntry_Filter(object sender, FilterEventArgs e)
        {
            TextDictionaryEntry entry = e.Item as TextDictionaryEntry;
            // Items that are not entries leave e.Accepted at its default of true.
            if (entry != null)
            {
                bool result = true;
                if (this.DescriptionsComboBox.IsLoaded)
                {
                    // A selected value that is not a string is treated like no selection.
                    string selectedValue = this.DescriptionsComboBox.SelectedValue is string ? (string)this.DescriptionsComboBox.SelectedValue : null;
                    // For example, selecting "A" shows only entries whose Description is "A",
                    // while a null, empty or whitespace selection shows every entry.
                    result = entry.Description == selectedValue || string.IsNullOrWhiteSpace(selectedValue);
                }
                e.Accepted = result;
            }
        }
        // TextDictionaryEntry_Opened (RoutedEventArgs.Routed)
        private void TextDictionaryEntry_Opened(object sender, RoutedEventArgs e)
        {
            var row = ((RadContextMenu)sender).PlacementTarget as GridViewRow;
            if (row != null)
            {
                // Selecting the row under the menu keeps the grid selection, used by the command
                // handlers, in line with the menu's entry.
                row.IsSelected = true;
            }
        }
        // TextDictionaryGrid_RowActivated (RowEventArgs)
        private void TextDictionaryGrid_RowActivated(object sender, RowEventArgs e)
        {
            TextDictionaryEntry entry = e.Row.Item as TextDictionaryEntry;
            if (entry != null)
            {
                this.Edit(entry);
            }
        }
        // TextDictionaryGrid_RowLoaded (RowLoadedEventArgs.Routed)
        private void TextDictionaryGrid_RowLoaded(object sender, RowLoadedEventArgs e)
        {
            // Header and new-item rows get no menu, and a row that already has one is left
            // unchanged, so each data row shares the single menu from the grid's resources.
            if ((!(e.Row is GridViewHeaderRow)) && (!(e.Row is GridViewNewRow)) && e.Row.GetValue(RadContextMenu.ContextMenuProperty) == null)
            {
                e.Row.SetValue(RadContextMenu.ContextMenuProperty, this.TextDictionaryGrid.Resources["TextDictionaryContextMenu"]);
            }
        }
        #endregion
    }
}
