// Stand-in for Telerik Reporting's processing, written from the reports' use: it binds a report
// definition to its data (sections, "=Fields.X" expressions, tables and their groups, the
// NeedDataSource event) and gives the processed items with their text. It lays out no pages and
// renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Telerik.Reporting.Processing
{
    /// <summary>
    /// An item of a processed report: its definition, the data record it was bound to and its
    /// processed children in document order.
    /// </summary>
    public class ReportItem
    {
        internal ReportItem(Telerik.Reporting.ReportItemBase itemDefinition, object dataObject)
        {
            ItemDefinition = itemDefinition;
            DataObject = dataObject;
            Items = new List<ReportItem>();
        }

        public object DataObject { get; private set; }

        public Telerik.Reporting.ReportItemBase ItemDefinition { get; private set; }

        public List<ReportItem> Items { get; private set; }

        public string Name
        {
            get { return ItemDefinition.Name; }
        }

        /// <summary>
        /// The processed items below this one with the given name, in document order.
        /// </summary>
        public IEnumerable<ReportItem> Find(string name)
        {
            foreach (ReportItem item in Items)
            {
                if (item.Name == name)
                {
                    yield return item;
                }
                foreach (ReportItem found in item.Find(name))
                {
                    yield return found;
                }
            }
        }
    }

    public class TextBox : ReportItem
    {
        internal TextBox(Telerik.Reporting.TextItemBase itemDefinition, object dataObject)
            : base(itemDefinition, dataObject)
        {
        }

        public string Text { get; internal set; }

        public object Value { get; internal set; }
    }

    /// <summary>
    /// A processed table: the sender of its definition's NeedDataSource event, whose handler sets
    /// DataSource.
    /// </summary>
    public class Table : ReportItem
    {
        internal Table(Telerik.Reporting.Table itemDefinition, object dataObject)
            : base(itemDefinition, dataObject)
        {
        }

        public object DataSource { get; set; }
    }

    public class Report : ReportItem
    {
        internal Report(Telerik.Reporting.Report itemDefinition, object dataObject)
            : base(itemDefinition, dataObject)
        {
        }
    }

    public class ReportProcessor
    {
        /// <summary>
        /// Binds the report of an InstanceReportSource to its data. Page header and footer are
        /// bound to the first record, the detail section once for each record (once with no
        /// data when the report has no data source).
        /// </summary>
        public Report ProcessReport(ReportSource reportSource)
        {
            InstanceReportSource instance = reportSource as InstanceReportSource;
            Telerik.Reporting.Report definition = instance == null ? null : instance.ReportDocument as Telerik.Reporting.Report;
            if (definition == null)
            {
                throw new ArgumentException("Only an InstanceReportSource holding a Report can be processed.", "reportSource");
            }

            List<object> records = definition.DataSource == null ? new List<object> { null } : GetRecords(definition.DataSource, null);
            object first = records.FirstOrDefault();
            Report report = new Report(definition, first);
            foreach (ReportItemBase section in definition.Items)
            {
                if (section is DetailSection)
                {
                    foreach (object record in records)
                    {
                        report.Items.Add(ProcessItem(section, record));
                    }
                }
                else
                {
                    report.Items.Add(ProcessItem(section, first));
                }
            }
            return report;
        }

        private static ReportItem ProcessItem(ReportItemBase definition, object data)
        {
            TextItemBase textItem = definition as TextItemBase;
            if (textItem != null)
            {
                TextBox textBox = new TextBox(textItem, data);
                textBox.Value = Evaluate(textItem.Value, data);
                Telerik.Reporting.TextBox plain = textItem as Telerik.Reporting.TextBox;
                textBox.Text = plain != null && !string.IsNullOrEmpty(plain.Format) && textBox.Value != null
                    ? string.Format(CultureInfo.CurrentCulture, plain.Format, textBox.Value)
                    : Convert.ToString(textBox.Value, CultureInfo.CurrentCulture);
                return textBox;
            }

            Telerik.Reporting.Table table = definition as Telerik.Reporting.Table;
            if (table != null)
            {
                return ProcessTable(table, data);
            }

            ReportItem item = new ReportItem(definition, data);
            foreach (ReportItemBase child in definition.Items)
            {
                item.Items.Add(ProcessItem(child, data));
            }
            return item;
        }

        private static Table ProcessTable(Telerik.Reporting.Table definition, object data)
        {
            Table table = new Table(definition, data);
            if (definition.DataSource != null)
            {
                table.DataSource = definition.DataSource;
            }
            else
            {
                definition.OnNeedDataSource(table);
            }
            List<object> records = GetRecords(table.DataSource, data);

            foreach (Telerik.Reporting.ReportItem corner in definition.Corner.GetRow(0))
            {
                table.Items.Add(ProcessItem(corner, data));
            }
            foreach (TableGroup group in definition.ColumnGroups)
            {
                if (group.ReportItem != null)
                {
                    table.Items.Add(ProcessItem(group.ReportItem, data));
                }
            }
            int bodyRow = 0;
            ProcessRowGroups(table, definition, definition.RowGroups, records, ref bodyRow);
            return table;
        }

        /// <summary>
        /// Each group splits its records by its grouping (a detail group per record, a static
        /// group keeps them together), shows its header item on the group's first record, then
        /// its child groups; a group with no children shows its body row.
        /// </summary>
        private static void ProcessRowGroups(Table table, Telerik.Reporting.Table definition, IEnumerable<TableGroup> groups, List<object> records, ref int bodyRow)
        {
            foreach (TableGroup group in groups)
            {
                int groupBodyRow = bodyRow;
                int nextBodyRow = bodyRow;
                foreach (List<object> part in Split(group, records))
                {
                    nextBodyRow = groupBodyRow;
                    if (group.ReportItem != null)
                    {
                        table.Items.Add(ProcessItem(group.ReportItem, part[0]));
                    }
                    if (group.ChildGroups.Count > 0)
                    {
                        ProcessRowGroups(table, definition, group.ChildGroups, part, ref nextBodyRow);
                    }
                    else
                    {
                        foreach (Telerik.Reporting.ReportItem cell in definition.Body.GetRow(groupBodyRow))
                        {
                            table.Items.Add(ProcessItem(cell, part[0]));
                        }
                        nextBodyRow = groupBodyRow + 1;
                    }
                }
                bodyRow = nextBodyRow;
            }
        }

        private static IEnumerable<List<object>> Split(TableGroup group, List<object> records)
        {
            if (records.Count == 0)
            {
                yield break;
            }
            Grouping grouping = group.Groupings.FirstOrDefault();
            if (grouping == null)
            {
                yield return records;
            }
            else if (string.IsNullOrEmpty(grouping.Expression))
            {
                foreach (object record in records)
                {
                    yield return new List<object> { record };
                }
            }
            else
            {
                List<object> keys = new List<object>();
                Dictionary<object, List<object>> parts = new Dictionary<object, List<object>>();
                foreach (object record in records)
                {
                    object key = Evaluate(grouping.Expression, record) ?? DBNull.Value;
                    List<object> part;
                    if (!parts.TryGetValue(key, out part))
                    {
                        part = new List<object>();
                        parts.Add(key, part);
                        keys.Add(key);
                    }
                    part.Add(record);
                }
                foreach (object key in keys)
                {
                    yield return parts[key];
                }
            }
        }

        /// <summary>
        /// The records of a data source: the rows of a DataTable, the items of a collection, or
        /// the object itself. An ObjectDataSource without data of its own reads the data of the
        /// item it is placed in.
        /// </summary>
        private static List<object> GetRecords(object dataSource, object context)
        {
            ObjectDataSource objectDataSource = dataSource as ObjectDataSource;
            if (objectDataSource != null)
            {
                object data = objectDataSource.DataSource ?? context;
                if (!string.IsNullOrEmpty(objectDataSource.DataMember))
                {
                    data = GetField(data, objectDataSource.DataMember);
                }
                dataSource = data;
            }

            if (dataSource == null)
            {
                return new List<object>();
            }
            DataTable dataTable = dataSource as DataTable;
            if (dataTable != null)
            {
                return dataTable.Rows.Cast<object>().ToList();
            }
            IEnumerable enumerable = dataSource as IEnumerable;
            if (enumerable != null && !(dataSource is string))
            {
                return enumerable.Cast<object>().ToList();
            }
            return new List<object> { dataSource };
        }

        /// <summary>
        /// Evaluates a value: text that does not start with "=" is returned as it is; an
        /// expression joins with "+" the terms Fields.Name, "text" or 'text', numbers and Now(),
        /// each optionally followed by .ToString('format').
        /// </summary>
        internal static object Evaluate(string value, object data)
        {
            if (value == null || !value.StartsWith("=", StringComparison.Ordinal))
            {
                return value;
            }

            List<object> terms = SplitTerms(value.Substring(1)).Select(t => EvaluateTerm(t.Trim(), data)).ToList();
            if (terms.Count == 1)
            {
                return terms[0];
            }
            return string.Concat(terms.Select(t => Convert.ToString(t, CultureInfo.CurrentCulture)));
        }

        private static IEnumerable<string> SplitTerms(string expression)
        {
            int start = 0;
            int depth = 0;
            char quote = '\0';
            for (int i = 0; i < expression.Length; i++)
            {
                char c = expression[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                }
                else if (c == '"' || c == '\'')
                {
                    quote = c;
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (c == '+' && depth == 0)
                {
                    yield return expression.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return expression.Substring(start);
        }

        private static object EvaluateTerm(string term, object data)
        {
            const string toString = ".ToString(";
            int formatAt = term.LastIndexOf(toString, StringComparison.Ordinal);
            if (formatAt > 0 && term.EndsWith(")", StringComparison.Ordinal))
            {
                string format = Unquote(term.Substring(formatAt + toString.Length, term.Length - formatAt - toString.Length - 1).Trim());
                object operand = EvaluateTerm(term.Substring(0, formatAt).Trim(), data);
                IFormattable formattable = operand as IFormattable;
                return formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(operand, CultureInfo.CurrentCulture);
            }
            if (term.StartsWith("Fields.", StringComparison.Ordinal))
            {
                return GetField(data, term.Substring("Fields.".Length).Trim());
            }
            if (term.Length >= 2 && (term[0] == '"' || term[0] == '\'') && term[term.Length - 1] == term[0])
            {
                return Unquote(term);
            }
            if (term == "Now()")
            {
                return DateTime.Now;
            }
            double number;
            if (double.TryParse(term, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The expression term '{0}' is not supported.", term));
        }

        private static string Unquote(string text)
        {
            if (text.Length >= 2 && (text[0] == '"' || text[0] == '\'') && text[text.Length - 1] == text[0])
            {
                return text.Substring(1, text.Length - 2);
            }
            return text;
        }

        /// <summary>
        /// A field of a record: a column of a DataRow, or a public property of an object (names
        /// compared without case).
        /// </summary>
        private static object GetField(object data, string name)
        {
            DataRowView rowView = data as DataRowView;
            if (rowView != null)
            {
                data = rowView.Row;
            }
            DataRow row = data as DataRow;
            if (row != null)
            {
                if (!row.Table.Columns.Contains(name))
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The data has no field '{0}'.", name));
                }
                object value = row[name];
                return value == DBNull.Value ? null : value;
            }
            PropertyInfo property = data == null ? null : data.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The data has no field '{0}'.", name));
            }
            return property.GetValue(data, null);
        }
    }
}
