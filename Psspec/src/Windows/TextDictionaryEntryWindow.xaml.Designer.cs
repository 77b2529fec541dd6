using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Psspec.Windows
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class TextDictionaryEntryWindow_xaml
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal TextDictionaryEntryWindow_xaml()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Psspec.Windows.TextDictionaryEntryWindow.xaml", typeof(TextDictionaryEntryWindow_xaml).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap Accept_Image_Small { get { return (Bitmap)ResourceManager.GetObject("Accept_Image_Small", resourceCulture); } }
        internal static string Accept_Label { get { return ResourceManager.GetString("Accept_Label", resourceCulture); } }
        internal static Bitmap Cancel_Image_Small { get { return (Bitmap)ResourceManager.GetObject("Cancel_Image_Small", resourceCulture); } }
        internal static string Cancel_Label { get { return ResourceManager.GetString("Cancel_Label", resourceCulture); } }
        internal static string Help_Label { get { return ResourceManager.GetString("Help_Label", resourceCulture); } }
        internal static Bitmap HelpView_Image_Small { get { return (Bitmap)ResourceManager.GetObject("HelpView_Image_Small", resourceCulture); } }
        internal static string Name_Label { get { return ResourceManager.GetString("Name_Label", resourceCulture); } }
        internal static string Type_Label { get { return ResourceManager.GetString("Type_Label", resourceCulture); } }
        internal static string Window_Title { get { return ResourceManager.GetString("Window_Title", resourceCulture); } }
    }
}
