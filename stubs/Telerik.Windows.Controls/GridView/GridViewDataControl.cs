// Stand-in for Telerik UI for WPF, written from the program's use of it: the data grid (RadGridView),
// its rows and cells, row events, keyboard commands and CSV export.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows;

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// A DataGrid whose columns are GridViewColumns, whose rows and cells are GridViewRow and
    /// GridViewCell, and whose events, commands and export are the ones the program uses.
    /// </summary>
    public class GridViewDataControl : DataGrid
    {
        public static new readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectionChanged", RoutingStrategy.Bubble, typeof(EventHandler<SelectionChangeEventArgs>), typeof(GridViewDataControl));

        public static readonly RoutedEvent RowLoadedEvent = EventManager.RegisterRoutedEvent(
            "RowLoaded", RoutingStrategy.Bubble, typeof(EventHandler<RowLoadedEventArgs>), typeof(GridViewDataControl));

        public static readonly RoutedEvent RowActivatedEvent = EventManager.RegisterRoutedEvent(
            "RowActivated", RoutingStrategy.Bubble, typeof(EventHandler<RowEventArgs>), typeof(GridViewDataControl));

        /// <summary>Kept for the grid's look; the grid does not group rows.</summary>
        public static readonly DependencyProperty ShowGroupPanelProperty = DependencyProperty.Register(
            "ShowGroupPanel", typeof(bool), typeof(GridViewDataControl), new PropertyMetadata(true));

        /// <summary>The row indicator is the DataGrid's row header.</summary>
        public static readonly DependencyProperty RowIndicatorVisibilityProperty = DependencyProperty.Register(
            "RowIndicatorVisibility", typeof(Visibility), typeof(GridViewDataControl), new PropertyMetadata(Visibility.Visible, OnRowIndicatorVisibilityChanged));

        private IKeyboardCommandProvider keyboardCommandProvider;

        public GridViewDataControl()
        {
            this.Columns = new GridViewColumnCollection(base.Columns);
            this.CommandBindings.Add(new CommandBinding(RadGridViewCommands.Delete, this.Delete_Executed, this.Delete_CanExecute));
        }

        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged
        {
            add { this.AddHandler(SelectionChangedEvent, value); }
            remove { this.RemoveHandler(SelectionChangedEvent, value); }
        }

        public event EventHandler<RowLoadedEventArgs> RowLoaded
        {
            add { this.AddHandler(RowLoadedEvent, value); }
            remove { this.RemoveHandler(RowLoadedEvent, value); }
        }

        /// <summary>Raised when a row is double-clicked, or Enter is pressed on it in a read-only grid.</summary>
        public event EventHandler<RowEventArgs> RowActivated
        {
            add { this.AddHandler(RowActivatedEvent, value); }
            remove { this.RemoveHandler(RowActivatedEvent, value); }
        }

        public new GridViewColumnCollection Columns { get; }

        /// <summary>The items of the selected rows.</summary>
        public new ObservableCollection<object> SelectedItems => (ObservableCollection<object>)base.SelectedItems;

        /// <summary>
        /// The value is only stored and nothing here reads it, whereas Telerik's RadGridView, while
        /// it is true, shows a panel above the headers where columns can be dragged to group the
        /// rows.
        /// </summary>
        public bool ShowGroupPanel
        {
            get { return (bool)this.GetValue(ShowGroupPanelProperty); }
            set { this.SetValue(ShowGroupPanelProperty, value); }
        }

        public Visibility RowIndicatorVisibility
        {
            get { return (Visibility)this.GetValue(RowIndicatorVisibilityProperty); }
            set { this.SetValue(RowIndicatorVisibilityProperty, value); }
        }

        public bool CanUserInsertRows
        {
            get { return this.CanUserAddRows; }
            set { this.CanUserAddRows = value; }
        }

        /// <summary>Gives the commands that a key runs in the grid; by default, DefaultKeyboardCommandProvider.</summary>
        public IKeyboardCommandProvider KeyboardCommandProvider
        {
            get { return this.keyboardCommandProvider ?? (this.keyboardCommandProvider = new DefaultKeyboardCommandProvider(this)); }
            set { this.keyboardCommandProvider = value; }
        }

        /// <summary>Reads the items again from the source.</summary>
        public void Rebind()
        {
            this.Items.Refresh();
        }

        public void ScrollIndexIntoView(int index)
        {
            if (index >= 0 && index < this.Items.Count)
            {
                this.ScrollIntoView(this.Items[index]);
            }
        }

        /// <summary>Scrolls the row into view, then, once the grid has laid it out, calls back with its row.</summary>
        public void ScrollIndexIntoViewAsync(int index, Action<FrameworkElement> scrollFinishedCallback)
        {
            this.ScrollIndexIntoView(index);
            this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
                scrollFinishedCallback?.Invoke(this.ItemContainerGenerator.ContainerFromIndex(index) as FrameworkElement)));
        }

        /// <summary>Writes the visible columns of the grid's rows, in display order, as CSV text to the stream.</summary>
        public void Export(Stream stream, GridViewCsvExportOptions options)
        {
            if (options.Format != ExportFormat.Csv)
            {
                throw new NotSupportedException(options.Format.ToString());
            }

            string separator = options.UseSystemCultureSeparator ? CultureInfo.CurrentCulture.TextInfo.ListSeparator : ",";
            var columns = base.Columns.Where(column => column.Visibility == Visibility.Visible).OrderBy(column => column.DisplayIndex).ToList();
            var writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
            if (options.ShowColumnHeaders)
            {
                writer.Write(string.Join(separator, columns.Select(column => Quote(Convert.ToString(column.Header, CultureInfo.CurrentCulture), separator))));
                writer.Write("\r\n");
            }

            var evaluator = new BindingEvaluator();
            foreach (var item in this.Items)
            {
                if (item == CollectionView.NewItemPlaceholder)
                {
                    continue;
                }

                writer.Write(string.Join(separator, columns.Select(column =>
                    Quote(evaluator.Evaluate(item, (column as GridViewDataColumn)?.DataMemberBinding ?? column.ClipboardContentBinding), separator))));
                writer.Write("\r\n");
            }

            writer.Flush();
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            this.RaiseEvent(new SelectionChangeEventArgs(SelectionChangedEvent, this, e.RemovedItems, e.AddedItems));
        }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            base.OnLoadingRow(e);
            // Only data rows raise RowLoaded here, and only once laid out and while the row still
            // holds its item; Telerik's RadGridView raises it also for its header, footer and
            // new-item rows.
            var row = e.Row as GridViewRowItem;
            if (row != null)
            {
                // Raised once the row has its cells, so handlers can look inside it.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
                {
                    if (row.Item != null && this.ItemContainerGenerator.ContainerFromItem(row.Item) == row)
                    {
                        this.RaiseEvent(new RowLoadedEventArgs(RowLoadedEvent, this, row));
                    }
                }));
            }
        }

        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            e.Column = new GridViewDataColumn
            {
                Header = e.Column.Header,
                IsReadOnly = e.Column.IsReadOnly,
                DataMemberBinding = (e.Column as DataGridBoundColumn)?.Binding ?? new Binding(e.PropertyName) { Mode = e.Column.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay },
            };
            base.OnAutoGeneratingColumn(e);
        }

        protected override void OnAutoGeneratedColumns(EventArgs e)
        {
            this.AddDynamicColumns();
            base.OnAutoGeneratedColumns(e);
        }

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(this.AddDynamicColumns));
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var row = (e.OriginalSource as DependencyObject)?.ParentOfType<GridViewRowItem>();
            if (row != null && row.Item != null && row.Item != CollectionView.NewItemPlaceholder)
            {
                this.RaiseEvent(new RowEventArgs(RowActivatedEvent, this, row));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Handled && e.Key == Key.Enter && this.IsReadOnly && this.CurrentItem != null
                && this.ItemContainerGenerator.ContainerFromItem(this.CurrentItem) is GridViewRowItem row)
            {
                this.RaiseEvent(new RowEventArgs(RowActivatedEvent, this, row));
                e.Handled = true;
                return;
            }

            if (!e.Handled && !(e.OriginalSource is TextBoxBase))
            {
                bool ran = false;
                foreach (var command in this.KeyboardCommandProvider.ProvideCommandsForKey(e.Key).Where(command => command != null))
                {
                    var routed = command as RoutedCommand;
                    if (routed != null ? routed.CanExecute(null, this) : command.CanExecute(null))
                    {
                        if (routed != null)
                        {
                            routed.Execute(null, this);
                        }
                        else
                        {
                            command.Execute(null);
                        }

                        ran = true;
                    }
                }

                if (ran)
                {
                    e.Handled = true;
                    return;
                }
            }

            base.OnKeyDown(e);
        }

        private static string Quote(string value, string separator)
        {
            value = value ?? string.Empty;
            if (value.Contains(separator) || value.Contains("\"") || value.Contains("\n") || value.Contains("\r"))
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }

            return value;
        }

        private static void OnRowIndicatorVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = (GridViewDataControl)d;
            // Collapsed hides the DataGrid's whole row header, and in this stub's RadTreeListView
            // that header holds the expand buttons, so they vanish too; Telerik's tree list keeps
            // its expand toggles inside the row's cells, apart from the row indicator.
            grid.HeadersVisibility = (Visibility)e.NewValue == Visibility.Visible ? DataGridHeadersVisibility.All : DataGridHeadersVisibility.Column;
        }

        /// <summary>Rows of dynamic objects have no properties to generate columns from: their member names give the columns.</summary>
        private void AddDynamicColumns()
        {
            if (!this.AutoGenerateColumns)
            {
                return;
            }

            var item = this.Items.OfType<IDynamicMetaObjectProvider>().FirstOrDefault();
            if (item == null)
            {
                return;
            }

            var names = item.GetMetaObject(System.Linq.Expressions.Expression.Parameter(typeof(object))).GetDynamicMemberNames();
            var headers = new HashSet<string>(base.Columns.Select(column => Convert.ToString(column.Header, CultureInfo.InvariantCulture)));
            foreach (var name in names.Where(name => !headers.Contains(name)))
            {
                base.Columns.Add(new GridViewDataColumn { Header = name, DataMemberBinding = new Binding(name) });
            }
        }

        private void Delete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeleteCommand.CanExecute(null, this);
            e.Handled = true;
        }

        private void Delete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            DeleteCommand.Execute(null, this);
            e.Handled = true;
        }

        /// <summary>Reads a binding's value for an item, as text the way a cell shows it.</summary>
        private sealed class BindingEvaluator : FrameworkElement
        {
            private static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
                "Value", typeof(string), typeof(BindingEvaluator), new PropertyMetadata(null));

            public string Evaluate(object item, BindingBase binding)
            {
                if (binding == null)
                {
                    return string.Empty;
                }

                this.DataContext = item;
                BindingOperations.SetBinding(this, ValueProperty, binding);
                string value = (string)this.GetValue(ValueProperty);
                BindingOperations.ClearBinding(this, ValueProperty);
                return value;
            }
        }
    }

    public interface IKeyboardCommandProvider
    {
        IEnumerable<ICommand> ProvideCommandsForKey(Key key);
    }

    /// <summary>The grid's keys: Delete runs RadGridViewCommands.Delete.</summary>
    public class DefaultKeyboardCommandProvider : IKeyboardCommandProvider
    {
        public DefaultKeyboardCommandProvider(GridViewDataControl grid)
        {
            this.Grid = grid;
        }

        protected GridViewDataControl Grid { get; }

        public virtual IEnumerable<ICommand> ProvideCommandsForKey(Key key)
        {
            var commands = new List<ICommand>();
            // Only Delete gives a command in this stub; Telerik's DefaultKeyboardCommandProvider
            // also gives commands for other keys, such as Enter, F2, Escape and the arrow keys,
            // which here fall through to the DataGrid's own key handling in OnKeyDown.
            if (key == Key.Delete)
            {
                commands.Add(RadGridViewCommands.Delete);
            }

            return commands;
        }
    }

    public class RowEventArgs : RadRoutedEventArgs
    {
        public RowEventArgs(RoutedEvent routedEvent, object source, GridViewRowItem row)
            : base(routedEvent, source)
        {
            this.Row = row;
        }

        public GridViewRowItem Row { get; }
    }

    public class RowLoadedEventArgs : RowEventArgs
    {
        public RowLoadedEventArgs(RoutedEvent routedEvent, object source, GridViewRowItem row)
            : base(routedEvent, source, row)
        {
        }
    }

    /// <summary>A row of a grid.</summary>
    public abstract class GridViewRowItem : DataGridRow
    {
    }

    /// <summary>A data row. In a tree list view it can be expanded to show the item's child rows.</summary>
    public class GridViewRow : GridViewRowItem
    {
        static GridViewRow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridViewRow), new FrameworkPropertyMetadata(typeof(GridViewRow)));
        }

        public bool IsExpandable => this.TreeListView != null && this.TreeListView.HasChildren(this.Item);

        public bool IsExpanded
        {
            get { return this.TreeListView != null && this.TreeListView.IsItemExpanded(this.Item); }
            set { this.TreeListView?.SetItemExpanded(this.Item, value); }
        }

        private RadTreeListView TreeListView => ItemsControl.ItemsControlFromItemContainer(this) as RadTreeListView;
    }

    /// <summary>The header row; the DataGrid draws its headers apart from the rows, so no row is of this type.</summary>
    public class GridViewHeaderRow : GridViewRowItem
    {
    }

    /// <summary>The row for a new item; the DataGrid's new-item row is a GridViewRow, so no row is of this type.</summary>
    public class GridViewNewRow : GridViewRowItem
    {
    }

    /// <summary>A grid cell; a double click raises CellDoubleClick from it.</summary>
    public abstract class GridViewCellBase : DataGridCell
    {
        public static readonly RoutedEvent CellDoubleClickEvent = RadEvents.Register("CellDoubleClick", RoutingStrategy.Bubble, typeof(GridViewCellBase));

        protected GridViewCellBase()
        {
            this.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.Cell_MouseLeftButtonDown), true);
        }

        public GridViewRowItem ParentRow => DataGridRow.GetRowContainingElement(this) as GridViewRowItem;

        private void Cell_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                this.RaiseEvent(new RadRoutedEventArgs(CellDoubleClickEvent, this));
            }
        }
    }

    public class GridViewCell : GridViewCellBase
    {
    }

    /// <summary>The row part that makes the row's cells: GridViewCells.</summary>
    public class GridViewCellsPresenter : DataGridCellsPresenter
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewCell();
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadGridView : GridView.GridViewDataControl
    {
    }
}
