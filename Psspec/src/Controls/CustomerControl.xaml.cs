/*
 * Chooses the data template for each item: Customer items get CustomerTemplate and Contact items
 * get ContactTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using FennoRen.Customers;

namespace Psspec.Controls
{
    internal class CustomerTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ContactTemplate { get; set; }
        public DataTemplate CustomerTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (container is FrameworkElement frameworkElement && item != null)
            {
                if (item is Customer customer)
                    return this.CustomerTemplate;
                else if (item is Contact contact)
                    return this.ContactTemplate;
            }

            // Reached for null items, items of any other type, or a container that is not a
            // FrameworkElement; returning null means this selector picks no template.
            return null;
        }
    }
}
