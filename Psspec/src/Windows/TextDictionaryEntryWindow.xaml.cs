/*
 * A modal editor for one text dictionary entry: the constructor either creates a new entry of a
 * given type through App.PM or edits what App.PM.Copy returns for an existing one, and keeps the
 * existing one aside for comparison. Accept runs the registered validations and publishes the
 * edited object through Result only when something differs from the original; otherwise the window
 * cancels. Callers show the window and read Result afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Psspec.Controls;
using Psspec.SizingApp;


namespace Psspec.Windows
{
    // System.Windows.FrameworkElement
    // -> System.Windows.Controls.Control
    //    -> System.Windows.Controls.ContentControl
    //       -> System.Windows.Controls.Window
    //          -> Psspec.Controls.DraleriaWindow
    //             -> Psspec.Controls.EditorWindow
    //                -> Psspec.Windows.TextDictionaryEntryWindow
    public partial class TextDictionaryEntryWindow : EditorWindow
    {
        #region Public Constructors

        public TextDictionaryEntryWindow() : this(null, null) { }
        public TextDictionaryEntryWindow(DependencyObject owner, Type type) : this(owner, type, null) { }
        public TextDictionaryEntryWindow(TextDictionaryEntry entry) : this(null, null, entry) { }
        public TextDictionaryEntryWindow(DependencyObject owner, Type type, TextDictionaryEntry entry) : base(owner)
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, because it reads NameTextBox and TypeComboBox,
            // which exist only after the XAML is loaded.
            this.SetValidations();
            // Kept separately from the edited data context so that Accept can compare the original
            // Name and Type against the edited values.
            this.ReferencedTextDictionaryEntry = entry;
            if (entry == null)
            {
                this.EditorWindowDataContext = App.PM.NewTextDictionaryEntry(type);
            }
            else
            {
                this.EditorWindowDataContext = App.PM.Copy(entry);
            }
            this.NameTextBox.Focus();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Stays null unless Accept finds a new entry or a change; callers test it for null to
        /// decide whether to apply anything.
        /// </summary>
        public TextDictionaryEntry Result { get; set; }
        private TextDictionaryEntry ReferencedTextDictionaryEntry { get; set; }

        #endregion

        #region Methods

        // Accept_Executed (CommandBinding.Executed)
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Validate((obj) =>
            {
                // A new entry (no reference) always counts as a change; the short-circuiting || on
                // the next line also keeps the null reference from being dereferenced.
                bool hasChanges = this.ReferencedTextDictionaryEntry == null;
                var entry = this.EditorWindowDataContext as TextDictionaryEntry;
                hasChanges = hasChanges || this.ReferencedTextDictionaryEntry.Name != entry.Name || this.ReferencedTextDictionaryEntry.Type != entry.Type;
                if (hasChanges)
                {
                    this.Result = (TextDictionaryEntry)obj;
                }
                else
                {
                    // With no change in Name or Type, nothing is published and Result stays null.
                    this.Cancel();
                }
            });
        }
        // Cancel_Executed (CommandBinding.Executed)
        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Cancel();
        }
        // Help_Executed (CommandBinding.Executed)
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpWindow window = new HelpWindow(980);
        }
        // SetValidations
        private void SetValidations()
        {
            // Both bindings are registered so that Validate checks the name text and the selected
            // type before calling back.
            this.Validations.Add(this.GetBindingExpression(this.NameTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression(this.TypeComboBox, ComboBox.SelectedValueProperty));
        }

        #endregion
    }
}
