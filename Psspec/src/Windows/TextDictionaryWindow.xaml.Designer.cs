using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Psspec.Windows
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class TextDictionaryWindow_xaml
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal TextDictionaryWindow_xaml()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Psspec.Windows.TextDictionaryWindow.xaml", typeof(TextDictionaryWindow_xaml).Assembly);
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

        internal static string ClearType_Label { get { return ResourceManager.GetString("ClearType_Label", resourceCulture); } }
        internal static string Close_Label { get { return ResourceManager.GetString("Close_Label", resourceCulture); } }
        internal static string Delete_Format { get { return ResourceManager.GetString("Delete_Format", resourceCulture); } }
        internal static Bitmap Delete_Image_Medium { get { return (Bitmap)ResourceManager.GetObject("Delete_Image_Medium", resourceCulture); } }
        internal static string Delete_Label { get { return ResourceManager.GetString("Delete_Label", resourceCulture); } }
        internal static Bitmap Dictionary_Image_Medium { get { return (Bitmap)ResourceManager.GetObject("Dictionary_Image_Medium", resourceCulture); } }
        internal static string Edit_Format { get { return ResourceManager.GetString("Edit_Format", resourceCulture); } }
        internal static string Edit_Label { get { return ResourceManager.GetString("Edit_Label", resourceCulture); } }
        internal static string EmptyType_Label { get { return ResourceManager.GetString("EmptyType_Label", resourceCulture); } }
        internal static Bitmap Exit_Image_Small { get { return (Bitmap)ResourceManager.GetObject("Exit_Image_Small", resourceCulture); } }
        internal static string Filter_Label { get { return ResourceManager.GetString("Filter_Label", resourceCulture); } }
        internal static string Help_Label { get { return ResourceManager.GetString("Help_Label", resourceCulture); } }
        internal static Bitmap HelpView_Image_Small { get { return (Bitmap)ResourceManager.GetObject("HelpView_Image_Small", resourceCulture); } }
        internal static string Name_Label { get { return ResourceManager.GetString("Name_Label", resourceCulture); } }
        internal static string New_Label { get { return ResourceManager.GetString("New_Label", resourceCulture); } }
        internal static Bitmap NewDictionary_Image_Medium { get { return (Bitmap)ResourceManager.GetObject("NewDictionary_Image_Medium", resourceCulture); } }
        internal static string RemoveConfirm_Label { get { return ResourceManager.GetString("RemoveConfirm_Label", resourceCulture); } }
        internal static string RemoveConfirm_Message { get { return ResourceManager.GetString("RemoveConfirm_Message", resourceCulture); } }
        internal static string Type_Label { get { return ResourceManager.GetString("Type_Label", resourceCulture); } }
        internal static string Window_Title { get { return ResourceManager.GetString("Window_Title", resourceCulture); } }
    }
}
