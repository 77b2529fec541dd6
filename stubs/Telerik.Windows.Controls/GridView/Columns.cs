// Stand-in for Telerik UI for WPF, written from the program's use of it: grid columns, the column
// collection, the grid commands and the CSV export options.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows;

namespace Telerik.Windows.Controls
{
    /// <summary>A grid column shown by its CellTemplate; IsVisible shows or hides it.</summary>
    public class GridViewColumn : DataGridTemplateColumn
    {
        public bool IsVisible
        {
            get { return this.Visibility == Visibility.Visible; }
            set { this.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }
    }

    /// <summary>
    /// A column bound to the row's item through DataMemberBinding: without a CellTemplate it shows the
    /// bound value as text (and edits it in a text box); it sorts and copies by that binding.
    /// </summary>
    public class GridViewDataColumn : GridViewColumn
    {
        private BindingBase dataMemberBinding;

        public BindingBase DataMemberBinding
        {
            get
            {
                return this.dataMemberBinding;
            }

            set
            {
                this.dataMemberBinding = value;
                this.ClipboardContentBinding = value;
                if (value is Binding binding && binding.Path != null && string.IsNullOrEmpty(this.SortMemberPath))
                {
                    this.SortMemberPath = binding.Path.Path;
                }
            }
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (this.CellTemplate != null || this.CellTemplateSelector != null || this.DataMemberBinding == null)
            {
                return base.GenerateElement(cell, dataItem);
            }

            var text = new TextBlock { Margin = new Thickness(2, 0, 2, 0), VerticalAlignment = VerticalAlignment.Center };
            BindingOperations.SetBinding(text, TextBlock.TextProperty, this.DataMemberBinding);
            return text;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            if (this.CellEditingTemplate != null || this.CellTemplate != null || this.DataMemberBinding == null)
            {
                return base.GenerateEditingElement(cell, dataItem);
            }

            var text = new TextBox();
            BindingOperations.SetBinding(text, TextBox.TextProperty, this.DataMemberBinding);
            return text;
        }
    }

    /// <summary>The grid's columns, typed as GridViewColumn, over the DataGrid's own column list.</summary>
    public class GridViewColumnCollection : IList<GridViewColumn>, IList
    {
        private readonly ObservableCollection<DataGridColumn> columns;

        internal GridViewColumnCollection(ObservableCollection<DataGridColumn> columns)
        {
            this.columns = columns;
        }

        public int Count => this.columns.Count;

        public bool IsReadOnly => false;

        bool IList.IsFixedSize => false;

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => this.columns;

        public GridViewColumn this[int index]
        {
            get { return (GridViewColumn)this.columns[index]; }
            set { this.columns[index] = value; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (GridViewColumn)value; }
        }

        public void Add(GridViewColumn item) => this.columns.Add(item);

        public void Clear() => this.columns.Clear();

        public bool Contains(GridViewColumn item) => this.columns.Contains(item);

        public void CopyTo(GridViewColumn[] array, int arrayIndex) => this.ToList().CopyTo(array, arrayIndex);

        public IEnumerator<GridViewColumn> GetEnumerator() => this.columns.OfType<GridViewColumn>().GetEnumerator();

        public int IndexOf(GridViewColumn item) => this.columns.IndexOf(item);

        public void Insert(int index, GridViewColumn item) => this.columns.Insert(index, item);

        public bool Remove(GridViewColumn item) => this.columns.Remove(item);

        public void RemoveAt(int index) => this.columns.RemoveAt(index);

        int IList.Add(object value)
        {
            this.Add((GridViewColumn)value);
            return this.Count - 1;
        }

        bool IList.Contains(object value) => value is GridViewColumn column && this.Contains(column);

        int IList.IndexOf(object value) => value is GridViewColumn column ? this.IndexOf(column) : -1;

        void IList.Insert(int index, object value) => this.Insert(index, (GridViewColumn)value);

        void IList.Remove(object value) => this.Remove((GridViewColumn)value);

        void ICollection.CopyTo(Array array, int index) => ((ICollection)this.ToList()).CopyTo(array, index);

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }

    public static class RadGridViewCommands
    {
        /// <summary>Deletes the grid's selected rows (as the DataGrid's own delete does).</summary>
        public static readonly RoutedUICommand Delete = new RoutedUICommand("Delete", "Delete", typeof(RadGridViewCommands));
    }

    public enum ExportFormat
    {
        Csv,
    }

    public class GridViewCsvExportOptions
    {
        public ExportFormat Format { get; set; }

        public bool ShowColumnHeaders { get; set; }

        /// <summary>The grid's columns have no footers, so there is no footer line to write.</summary>
        public bool ShowColumnFooters { get; set; }

        /// <summary>The grid does not group rows, so there are no group footers to write.</summary>
        public bool ShowGroupFooters { get; set; }

        /// <summary>Separate values with the current culture's list separator instead of a comma.</summary>
        public bool UseSystemCultureSeparator { get; set; }
    }

    /// <summary>Data of the grids' SelectionChanged: the rows' items that left and joined the selection.</summary>
    public class SelectionChangeEventArgs : RadRoutedEventArgs
    {
        public SelectionChangeEventArgs(RoutedEvent routedEvent, object source, IList removedItems, IList addedItems)
            : base(routedEvent, source)
        {
            this.RemovedItems = removedItems.Cast<object>().ToList().AsReadOnly();
            this.AddedItems = addedItems.Cast<object>().ToList().AsReadOnly();
        }

        public IList<object> AddedItems { get; }

        public IList<object> RemovedItems { get; }
    }
}
