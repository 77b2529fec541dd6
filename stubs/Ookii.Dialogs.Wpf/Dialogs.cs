// Stand-in for Ookii.Dialogs.Wpf, written from the program's use of it: the file dialogs are the
// WPF (Win32) OpenFileDialog and SaveFileDialog, the folder dialog is the Windows Forms folder browser,
// each shown modal to the given window.
using System.Windows;
using System.Windows.Interop;
using Microsoft.Win32;

namespace Ookii.Dialogs.Wpf
{
    public abstract class VistaFileDialog
    {
        internal VistaFileDialog()
        {
        }

        public string Title { get; set; }

        public string Filter { get; set; }

        /// <summary>The extension, without a dot, that AddExtension appends to a name typed without one.</summary>
        public string DefaultExt { get; set; }

        public bool AddExtension { get; set; } = true;

        public string InitialDirectory { get; set; }

        public string FileName { get; set; } = string.Empty;

        public string[] FileNames { get; private set; } = new string[0];

        /// <summary>Shows the dialog modal to the window; true when the user accepted a file.</summary>
        public bool? ShowDialog(Window owner)
        {
            var dialog = this.CreateDialog();
            dialog.Title = this.Title;
            dialog.Filter = this.Filter;
            dialog.DefaultExt = this.DefaultExt;
            dialog.AddExtension = this.AddExtension;
            dialog.InitialDirectory = this.InitialDirectory;
            dialog.FileName = this.FileName;
            bool? result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
            if (result == true)
            {
                this.FileName = dialog.FileName;
                this.FileNames = dialog.FileNames;
            }

            return result;
        }

        internal abstract FileDialog CreateDialog();
    }

    public class VistaOpenFileDialog : VistaFileDialog
    {
        public bool Multiselect { get; set; }

        internal override FileDialog CreateDialog()
        {
            return new OpenFileDialog { Multiselect = this.Multiselect };
        }
    }

    public class VistaSaveFileDialog : VistaFileDialog
    {
        internal override FileDialog CreateDialog()
        {
            return new SaveFileDialog();
        }
    }

    public class VistaFolderBrowserDialog
    {
        /// <summary>Shown above the folder tree.</summary>
        public string Description { get; set; } = string.Empty;

        /// <summary>The folder browser shows the description inside the dialog, never as its title.</summary>
        public bool UseDescriptionForTitle { get; set; }

        public string SelectedPath { get; set; } = string.Empty;

        public bool ShowNewFolderButton { get; set; } = true;

        /// <summary>Shows the dialog modal to the window; true when the user chose a folder.</summary>
        public bool? ShowDialog(Window owner)
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.Description = this.Description;
                dialog.SelectedPath = this.SelectedPath;
                dialog.ShowNewFolderButton = this.ShowNewFolderButton;
                var result = owner != null
                    ? dialog.ShowDialog(new OwnerWindow(new WindowInteropHelper(owner).Handle))
                    : dialog.ShowDialog();
                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

                this.SelectedPath = dialog.SelectedPath;
                return true;
            }
        }

        private sealed class OwnerWindow : System.Windows.Forms.IWin32Window
        {
            public OwnerWindow(System.IntPtr handle)
            {
                this.Handle = handle;
            }

            public System.IntPtr Handle { get; }
        }
    }
}
