// Stand-in for Telerik UI for WPF, written from the program's use of it: the tree list view, a grid
// whose rows expand to show each item's child items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    /// <summary>Where an item's child items come from: ItemsSource is a binding on the item.</summary>
    public class TreeListViewTableDefinition : DependencyObject
    {
        public BindingBase ItemsSource { get; set; }
    }

    /// <summary>
    /// A grid over a hierarchy: ItemsSource holds the top items; the first child table definition names
    /// each item's children. An expanded row is followed by its children's rows, indented, each with its
    /// own expand button in the row header.
    /// </summary>
    public class RadTreeListView : GridViewDataControl
    {
        public static new readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(RadTreeListView), new PropertyMetadata(null, OnRootsChanged));

        private const double IndentWidth = 12;

        private readonly ObservableCollection<object> rows = new ObservableCollection<object>();
        private readonly HashSet<object> expanded = new HashSet<object>(ReferenceComparer.Instance);
        private readonly Dictionary<object, int> levels = new Dictionary<object, int>(ReferenceComparer.Instance);
        private readonly List<INotifyCollectionChanged> watched = new List<INotifyCollectionChanged>();
        private readonly ChildrenReader childrenReader = new ChildrenReader();

        public RadTreeListView()
        {
            base.ItemsSource = this.rows;
        }

        public new IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public Collection<TreeListViewTableDefinition> ChildTableDefinitions { get; } = new Collection<TreeListViewTableDefinition>();

        internal bool HasChildren(object item)
        {
            return this.GetChildren(item).Cast<object>().Any();
        }

        internal bool IsItemExpanded(object item)
        {
            return item != null && this.expanded.Contains(item);
        }

        internal void SetItemExpanded(object item, bool value)
        {
            if (item == null || value == this.IsItemExpanded(item))
            {
                return;
            }

            if (value)
            {
                this.expanded.Add(item);
            }
            else
            {
                this.expanded.Remove(item);
            }

            this.Synchronize();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            // Rows here are GridViewRows, and their expand button sits in the row header;
            // Telerik's RadTreeListView makes TreeListViewRow containers that draw the indent and
            // the expander inside the row itself.
            if (element is GridViewRow row)
            {
                this.ShowExpander(row, item);
            }
        }

        private static void OnRootsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RadTreeListView)d).Synchronize();
        }

        private IEnumerable GetChildren(object item)
        {
            var definition = this.ChildTableDefinitions.FirstOrDefault();
            if (item == null || definition?.ItemsSource == null)
            {
                return Enumerable.Empty<object>();
            }

            return this.childrenReader.Read(item, definition.ItemsSource) ?? Enumerable.Empty<object>();
        }

        /// <summary>
        /// Brings the rows in line with the hierarchy and the expanded items. Rows that stay are kept (only
        /// moved), so their selection survives.
        /// </summary>
        private void Synchronize()
        {
            foreach (var collection in this.watched)
            {
                collection.CollectionChanged -= this.Hierarchy_CollectionChanged;
            }

            this.watched.Clear();
            this.levels.Clear();
            var wanted = new List<object>();
            this.Collect(this.ItemsSource, 0, wanted);
            this.expanded.RemoveWhere(item => !this.levels.ContainsKey(item));

            var wantedSet = new HashSet<object>(wanted, ReferenceComparer.Instance);
            for (int i = 0; i < wanted.Count; i++)
            {
                while (i < this.rows.Count && !wantedSet.Contains(this.rows[i]))
                {
                    this.rows.RemoveAt(i);
                }

                if (i < this.rows.Count && ReferenceEquals(this.rows[i], wanted[i]))
                {
                    continue;
                }

                int at = -1;
                for (int j = i + 1; j < this.rows.Count; j++)
                {
                    if (ReferenceEquals(this.rows[j], wanted[i]))
                    {
                        at = j;
                        break;
                    }
                }

                if (at >= 0)
                {
                    this.rows.Move(at, i);
                }
                else
                {
                    this.rows.Insert(i, wanted[i]);
                }
            }

            while (this.rows.Count > wanted.Count)
            {
                this.rows.RemoveAt(this.rows.Count - 1);
            }

            foreach (var item in this.rows)
            {
                if (this.ItemContainerGenerator.ContainerFromItem(item) is GridViewRow row)
                {
                    this.ShowExpander(row, item);
                }
            }
        }

        private void Collect(IEnumerable items, int level, List<object> wanted)
        {
            if (items == null)
            {
                return;
            }

            if (items is INotifyCollectionChanged observable)
            {
                observable.CollectionChanged += this.Hierarchy_CollectionChanged;
                this.watched.Add(observable);
            }

            foreach (var item in items.Cast<object>().ToList())
            {
                if (this.levels.ContainsKey(item))
                {
                    continue;
                }

                this.levels[item] = level;
                wanted.Add(item);
                if (this.expanded.Contains(item))
                {
                    this.Collect(this.GetChildren(item), level + 1, wanted);
                }
            }
        }

        private void Hierarchy_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.Synchronize();
        }

        /// <summary>The row header holds the row's expand button, indented by the item's depth.</summary>
        private void ShowExpander(GridViewRow row, object item)
        {
            this.levels.TryGetValue(item, out int level);
            var margin = new Thickness(level * IndentWidth, 0, 0, 0);
            if (!this.HasChildren(item))
            {
                row.Header = new Border { Width = 16, Margin = margin };
                return;
            }

            bool isExpanded = this.IsItemExpanded(item);
            var button = new ToggleButton { Width = 16, Margin = margin, IsChecked = isExpanded, Content = isExpanded ? "-" : "+", Focusable = false };
            button.Click += (sender, e) => this.SetItemExpanded(item, button.IsChecked == true);
            row.Header = button;
        }

        /// <summary>Reads a binding (the child items' path) on an item.</summary>
        private sealed class ChildrenReader : FrameworkElement
        {
            private static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
                "Value", typeof(IEnumerable), typeof(ChildrenReader), new PropertyMetadata(null));

            public IEnumerable Read(object item, BindingBase binding)
            {
                this.DataContext = item;
                BindingOperations.SetBinding(this, ValueProperty, binding);
                var value = (IEnumerable)this.GetValue(ValueProperty);
                BindingOperations.ClearBinding(this, ValueProperty);
                return value;
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
