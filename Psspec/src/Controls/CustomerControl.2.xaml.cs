/*
 * Lists customers and their contacts in a tree grid, and runs the routed commands that add, edit,
 * remove, open and save them. Commands act on App.AM's current selection. Edits go through a modal
 * dialog, and AM's CustomersAdd or CustomersUpdate is called only when the dialog returns a
 * non-null Result. File dialogs and file reading or writing go through App.FM, and loaded
 * customers are added to AM. Removal asks for a Yes/No confirmation whose text depends on the item
 * type. Closing raises the bubbling MenuClickClose event before clearing the grid selection.
 */
using Psspec.Extensions;
using Psspec.Windows;
using FennoRen.Customers;
using Psspec.V3.DataConverters;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Xsl;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using PsspecXml;

namespace Psspec.Controls
{
	/// <summary>
	/// Interaction logic for CustomerControl.xaml
	/// </summary>
	public partial class CustomerControl : UserControl
	{
		#region Private Fields

		private const string DIRECTORY_DELIMITER = @"\";
		private const string EXTENSION_DELIMITER = ".";

		#endregion

		#region Public Fields

		/// <summary>
		/// This command has no display text; its handler clears the selection of the tree list that
		/// sent it.
		/// </summary>
		public static readonly RoutedUICommand CollapseCommand = new RoutedUICommand();

		public static readonly RoutedUICommand ContactCommand = new RoutedUICommand(CustomerControl_xaml.AddContactButton_Text, "Contact", typeof(CustomerControl));

		/// <summary>
		/// Bubbles, so any ancestor element can handle a close request from this control.
		/// </summary>
		public static readonly RoutedEvent MenuClickCloseEvent = EventManager.RegisterRoutedEvent("MenuClickClose",
			RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CustomerControl));

		#endregion

		#region Public Constructors

		public CustomerControl()
		{
			this.InitializeComponent();
			// Sets the grid's delete command to ApplicationCommands.Delete, so the grid's delete
			// key raises the application-wide Delete command.
			this.CustomerGrid.KeyboardCommandProvider = new CustomGridViewKeyboardCommandProvider(this.CustomerGrid) { DeleteCommand = ApplicationCommands.Delete };
		}

		#endregion

		#region Public Events

		public event RoutedEventHandler MenuClickClose
		{
			// The handlers are stored by the routed event system, not in a delegate field.
			add { this.AddHandler(MenuClickCloseEvent, value); }
			remove { this.RemoveHandler(MenuClickCloseEvent, value); }
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// A null customer opens no dialog. A cancelled dialog (null Result) adds nothing;
		/// otherwise the new contact is added under the given customer.
		/// </summary>
		private void AddContact(Customer customer)
		{
			if (customer != null)
			{
				var win = new ContactWindow(this);
				win.ShowDialog();
				if (win.Result != null)
				{
					App.AM.CustomersAdd(win.Result, customer);
				}
			}
		}

		private void AddCustomer()
		{
			var win = new CustomerWindow(this);
			win.ShowDialog();
			if (win.Result != null)
			{
				App.AM.CustomersAdd(win.Result);
			}
		}

		private void CollapseCommandExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			var customerGrid = sender as RadTreeListView;
			customerGrid.SelectedItem = null;
		}

		private void CommandAddContactExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			if (App.AM.IsCustomerSelected)
			{
				AddContact(App.AM.CurrentSelectedCustomer);
			}
			e.Handled = true;
		}

		private void CommandAddCustomerExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			AddCustomer();
			e.Handled = true;
		}

		/// <summary>
		/// Enables the bound commands only while AM has something selected.
		/// </summary>
		private void CommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = App.AM.IsCurrentSelected;
			e.Handled = true;
		}

		private void CommandCloseExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			// The event is raised while the selection still exists, and the selection is cleared
			// afterwards.
			this.RaiseMenuClickCloseEvent();
			this.CustomerGrid.SelectedItem = null;
			e.Handled = true;
		}

		private void CommandDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			// With nothing selected, the user sees an error box instead of a confirmation prompt.
			if (!App.AM.IsCurrentSelected)
			{
				this.DisplayErrorMessageBox(
					CustomerControl_xaml.ItemNotSelectedMessageBox_Text,
					CustomerControl_xaml.ItemNotSelectedMessageBox_Caption);
			}
			else
			{
				this.Remove(App.AM.CurrentSelected);
			}
			e.Handled = true;
		}

		private void CommandEditExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			if (!App.AM.IsCurrentSelected)
			{
				this.DisplayErrorMessageBox(
					CustomerControl_xaml.ItemNotSelectedMessageBox_Text,
					CustomerControl_xaml.ItemNotSelectedMessageBox_Caption);
			}
			else
			{
				this.Edit(App.AM.CurrentSelected);
			}
			e.Handled = true;
		}

		private void CommandIsCustomerSelectedCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = App.AM.IsCustomerSelected;
			e.Handled = true;
		}

		private void CommandOpenCustomerExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			this.OpenCustomer();
			e.Handled = true;
		}

		private void CommandSaveCustomerExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			if (App.AM.IsCustomerSelected)
			{
				this.SaveCustomer(App.AM.CurrentSelectedCustomer);
			}
			else
			{
				this.DisplayErrorMessageBox(
					CustomerControl_xaml.CustomerNotSelectedExportCustomerError_Text,
					CustomerControl_xaml.CustomerNotSelectedMessageBox_Caption);
			}
			e.Handled = true;
		}

		/// <summary>
		/// Expands the newly selected row if it can expand and is collapsed. A row with no
		/// generated container yet (null) is left alone.
		/// </summary>
		private void CustomerGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
		{
			if (this.CustomerGrid.SelectedItem != null)
			{
				var currentRow = (GridViewRow)this.CustomerGrid.ItemContainerGenerator
				.ContainerFromItem(this.CustomerGrid.SelectedItem);
				if (currentRow != null)
				{
					if (currentRow.IsExpandable && !currentRow.IsExpanded)
					{
						currentRow.IsExpanded = true;
					}
				}
			}
		}

		private void DisplayErrorMessageBox(string msgText, string captionText)
		{
			// Shows an OK-only box with the Hand (error) icon, owned by this control's window.
			Message.Show(this.GetWindow(), msgText, captionText, MessageBoxButton.OK, MessageBoxImage.Hand);
		}

		/// <summary>
		/// Dispatches on the runtime type; objects that are neither Customer nor Contact are
		/// ignored.
		/// </summary>
		private void Edit(object obj)
		{
			if (obj is Customer)
			{
				this.EditCustomer((Customer)obj);
			}
			else if (obj is Contact)
			{
				this.EditContact((Contact)obj);
			}
		}

		private void EditContact(Contact contact)
		{
			if (contact != null)
			{
				var win = new ContactWindow(this, contact);
				win.ShowDialog();
				if (win.Result != null)
				{
					// Passes both the original contact and the dialog's edited result, so AM can
					// update the existing entry.
					App.AM.CustomersUpdate(contact, win.Result);
				}
			}
		}

		private void EditCustomer(Customer customer)
		{
			if (customer != null)
			{
				var win = new CustomerWindow(this, customer);
				win.ShowDialog();
				if (win.Result != null)
				{
					App.AM.CustomersUpdate(customer, win.Result);
				}
			}
		}

		/// <summary>
		/// Picks the caption by item type, with a generic caption for any other object.
		/// </summary>
		private string GetRemoveCaption(object obj)
		{
			if (obj is Customer)
			{
				return CustomerControl_xaml.RemoveCustomerConfirmation_Caption;
			}
			else if (obj is Contact)
			{
				return CustomerControl_xaml.RemoveContactConfirmation_Caption;
			}
			else
			{
				return CustomerControl_xaml.RemoveItemConfirmation_Caption;
			}
		}

		private string GetRemoveMessage(object obj)
		{
			if (obj is Customer)
			{
				// Formats the customer's Name, or a contact's FullName, into the confirmation
				// text.
				return string.Format(CustomerControl_xaml.RemoveCustomerConfirmation_Message, ((Customer)obj).Name);
			}
			else if (obj is Contact)
			{
				return string.Format(CustomerControl_xaml.RemoveContactConfirmation_Message, ((Contact)obj).FullName);
			}
			else
			{
				return CustomerControl_xaml.RemoveItemConfirmation_Message;
			}
		}

		private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var win = new HelpWindow(830);
		}

		private void ImportCustomer()
		{
			// A null array means the file dialog was cancelled, and nothing is opened.
			string[] file = App.FM.OpenFileDialog<Customer>(this);
			if (file != null)
			{
				this.OpenFiles(file);
			}
		}

		private void OpenCustomer()
		{
			string[] file = App.FM.OpenFileDialog<Customer>(this);
			if (file != null)
			{
				// Reads the chosen files through CustomerConverter on this control's dispatcher.
				// The callback casts e.Result to a list of customers and adds them to AM when the
				// list is not null.
				App.FM.Open<Customer, PsspecV3Interop.Customer>(
					this,
					new CustomerConverter(this.Dispatcher),
					file,
					(s, e) =>
					{
						var customers = (List<Customer>)e.Result;
						if (customers != null)
						{
							App.AM.CustomersAdd(customers);
						}
					},
					Customer.XmlSchemaSetCollectionReader,
					true);
			}
		}

		private void OpenFiles(string[] fileNames)
		{
			App.FM.Open<Customer, PsspecV3Interop.Customer>(
				this,
				new CustomerConverter(this.Dispatcher),
				fileNames,
				(sender, e) =>
				{
					var customers = (List<Customer>)e.Result;
					if (customers != null)
					{
						App.AM.CustomersAdd(customers);
					}
				},
				Customer.XmlSchemaSetCollectionReader,
				true);
		}

		private void RaiseMenuClickCloseEvent()
		{
			RoutedEventArgs args = new RoutedEventArgs(MenuClickCloseEvent);
			this.RaiseEvent(args);
		}

		private void Remove(object obj)
		{
			if (obj != null)
			{
				var result = Message.Show(
					this.GetWindow(),
					this.GetRemoveMessage(obj),
					this.GetRemoveCaption(obj),
					MessageBoxButton.YesNo,
					MessageBoxImage.Question);
				if (result == MessageBoxResult.Yes)
				{
					App.AM.CustomersRemove(obj);
				}
			}
		}

		private void SaveAsCustomer(Customer customer)
		{
			// The dialog suggests the customer's name; a null path means the user cancelled.
			string file = App.FM.SaveFileDialog<Customer>(this, customer.Name);
			if (file != null)
			{
				App.FM.SaveAs(customer, file, true);
			}
		}

		private void SaveCustomer(Customer customer)
		{
			// Saves in place when FM allows it; otherwise it falls back to Save As, which prompts
			// for a path.
			if (App.FM.CanSave(customer))
			{
				App.FM.Save(customer, true);
			}
			else
			{
				this.SaveAsCustomer(customer);
			}
		}

		private void SplitItem_Click(object sender, RadRoutedEventArgs e)
		{
			// Finds the split button that holds the clicked menu item and closes its drop-down.
			var button = Telerik.Windows.Controls.ParentOfTypeExtensions.ParentOfType<RadSplitButton>(e.Source as RadMenuItem);
			if (button != null)
			{
				button.IsOpen = false;
			}
		}

		#endregion
	}
}
