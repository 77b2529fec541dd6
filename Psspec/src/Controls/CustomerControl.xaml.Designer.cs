using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Psspec.Controls
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class CustomerControl_xaml
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal CustomerControl_xaml()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Psspec.Controls.CustomerControl.xaml", typeof(CustomerControl_xaml).Assembly);

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static string GetText(string name) => ResourceManager.GetString(name, resourceCulture);

        private static Bitmap GetBitmap(string name) => (Bitmap)ResourceManager.GetObject(name, resourceCulture);

        internal static string AddContactButton_Text => GetText(nameof(AddContactButton_Text));
        internal static string Address_Prompt => GetText(nameof(Address_Prompt));
        internal static string CellPhoneNumber_InLinePrompt => GetText(nameof(CellPhoneNumber_InLinePrompt));
        internal static string City_Prompt => GetText(nameof(City_Prompt));
        internal static string Close_Content => GetText(nameof(Close_Content));
        internal static string Collapse_Label => GetText(nameof(Collapse_Label));
        internal static Bitmap Contact_Image_Medium => GetBitmap(nameof(Contact_Image_Medium));
        internal static Bitmap Contact_Image_Small => GetBitmap(nameof(Contact_Image_Small));
        internal static string Contact_Label => GetText(nameof(Contact_Label));
        internal static string ContactDetail_Header => GetText(nameof(ContactDetail_Header));
        internal static string ContactName_Prompt => GetText(nameof(ContactName_Prompt));
        internal static string Country_Prompt => GetText(nameof(Country_Prompt));
        internal static Bitmap Customer_Image_Medium => GetBitmap(nameof(Customer_Image_Medium));
        internal static Bitmap Customer_Image_Small => GetBitmap(nameof(Customer_Image_Small));
        internal static string Customer_Label => GetText(nameof(Customer_Label));
        internal static string CustomerDetail_Header => GetText(nameof(CustomerDetail_Header));
        internal static string CustomerName_Prompt => GetText(nameof(CustomerName_Prompt));
        internal static string CustomerNotSelectedExportCustomerError_Text => GetText(nameof(CustomerNotSelectedExportCustomerError_Text));
        internal static string CustomerNotSelectedMessageBox_Caption => GetText(nameof(CustomerNotSelectedMessageBox_Caption));
        internal static Bitmap Delete_Image_Medium => GetBitmap(nameof(Delete_Image_Medium));
        internal static string Delete_Label => GetText(nameof(Delete_Label));
        internal static string DeleteCustomerToolTip => GetText(nameof(DeleteCustomerToolTip));
        internal static string EditContactButton_Text => GetText(nameof(EditContactButton_Text));
        internal static string EditCustomerButton_Text => GetText(nameof(EditCustomerButton_Text));
        internal static string Email_Prompt => GetText(nameof(Email_Prompt));
        internal static Bitmap Exit_Image_Small => GetBitmap(nameof(Exit_Image_Small));
        internal static string FaxNumber_InLinePrompt => GetText(nameof(FaxNumber_InLinePrompt));
        internal static string Help_Label => GetText(nameof(Help_Label));
        internal static Bitmap HelpView_Image_Small => GetBitmap(nameof(HelpView_Image_Small));
        internal static Bitmap ImportCustomer_Image_Medium => GetBitmap(nameof(ImportCustomer_Image_Medium));
        internal static Bitmap ImportCustomer_Image_Small => GetBitmap(nameof(ImportCustomer_Image_Small));
        internal static string ItemNotSelectedMessageBox_Caption => GetText(nameof(ItemNotSelectedMessageBox_Caption));
        internal static string ItemNotSelectedMessageBox_Text => GetText(nameof(ItemNotSelectedMessageBox_Text));
        internal static string menuBar_File_CloseWindow_Header => GetText(nameof(menuBar_File_CloseWindow_Header));
        internal static string menuBar_File_Exit_Header => GetText(nameof(menuBar_File_Exit_Header));
        internal static string menuBar_File_Header => GetText(nameof(menuBar_File_Header));
        internal static string menuBar_File_New_Customer_Header => GetText(nameof(menuBar_File_New_Customer_Header));
        internal static string menuBar_File_New_Header => GetText(nameof(menuBar_File_New_Header));
        internal static string menuBar_File_Save_Header => GetText(nameof(menuBar_File_Save_Header));
        internal static string menuBar_Help_Header => GetText(nameof(menuBar_Help_Header));
        internal static string menuBar_Options_Header => GetText(nameof(menuBar_Options_Header));
        internal static string menuBar_View_Header => GetText(nameof(menuBar_View_Header));
        internal static Bitmap NewContact_Image_Medium => GetBitmap(nameof(NewContact_Image_Medium));
        internal static Bitmap NewContact_Image_Small => GetBitmap(nameof(NewContact_Image_Small));
        internal static string NewContactToolTip => GetText(nameof(NewContactToolTip));
        internal static Bitmap NewCustomer_Image_Medium => GetBitmap(nameof(NewCustomer_Image_Medium));
        internal static Bitmap NewCustomer_Image_Small => GetBitmap(nameof(NewCustomer_Image_Small));
        internal static string NewCustomerToolTip => GetText(nameof(NewCustomerToolTip));
        internal static string Open_Label => GetText(nameof(Open_Label));
        internal static string PhoneNumber_Prompt => GetText(nameof(PhoneNumber_Prompt));
        internal static string RemoveContactConfirmation_Caption => GetText(nameof(RemoveContactConfirmation_Caption));
        internal static string RemoveContactConfirmation_Message => GetText(nameof(RemoveContactConfirmation_Message));
        internal static string RemoveCustomerConfirmation_Caption => GetText(nameof(RemoveCustomerConfirmation_Caption));
        internal static string RemoveCustomerConfirmation_Message => GetText(nameof(RemoveCustomerConfirmation_Message));
        internal static string RemoveItemConfirmation_Caption => GetText(nameof(RemoveItemConfirmation_Caption));
        internal static string RemoveItemConfirmation_Message => GetText(nameof(RemoveItemConfirmation_Message));
        internal static Bitmap Save_Image_Small => GetBitmap(nameof(Save_Image_Small));
        internal static string StateRegion_Prompt => GetText(nameof(StateRegion_Prompt));
        internal static Bitmap UpArrow_Image_Small => GetBitmap(nameof(UpArrow_Image_Small));
        internal static string WebAddress_Prompt => GetText(nameof(WebAddress_Prompt));
    }
}
