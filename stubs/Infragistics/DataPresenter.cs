// Stand-in for Infragistics.Windows.DataPresenter, part of a commercial library that no registry
// serves. Written from its callers in src/ alone: a grid that holds a DataView, and the records,
// fields and cells that are read from it.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public class XamTreeGrid
    {
        public object DataSource { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas the Infragistics grid, a WPF
        /// control, holds back its setup between the two calls.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// A field per column of the DataView.
        /// </summary>
        internal FieldLayout GetFieldLayout()
        {
            return new FieldLayout(((DataView)DataSource).Table.Columns.Cast<DataColumn>().Select(c => new Field(c.ColumnName, c.Caption)));
        }

        /// <summary>
        /// A data record per row of the DataView, in the view's order.
        /// </summary>
        internal IEnumerable<DataRecord> GetRecords(FieldLayout layout)
        {
            return ((DataView)DataSource).Cast<DataRowView>().Select((row, i) => new DataRecord(layout, i, row.Row.ItemArray));
        }
    }

    public class Field
    {
        public string Name { get; }
        public object Label { get; }
        /// <summary>
        /// Visibility is fixed at Visible with no setter in this stub, so no field can be hidden,
        /// unlike the Infragistics Field, whose Visibility can be set.
        /// </summary>
        public Visibility Visibility { get; } = Visibility.Visible;

        internal Field(string name, object label)
        {
            Name = name;
            Label = label;
        }
    }

    public class FieldLayout
    {
        public IList<Field> Fields { get; }

        internal FieldLayout(IEnumerable<Field> fields)
        {
            Fields = fields.ToList();
        }
    }

    public class Cell
    {
        public Field Field { get; }
        public object Value { get; }

        internal Cell(Field field, object value)
        {
            Field = field;
            Value = value;
        }
    }

    public class CellCollection : List<Cell>
    {
        public Cell this[string name] => this.First(c => c.Field.Name == name);
    }

    public class Record
    {
        public Record ParentRecord { get; internal set; }
        public DataRecord ParentDataRecord { get; internal set; }
        public FieldLayout FieldLayout { get; }
        public int Index { get; }
        public bool IsExpanded { get; set; }
        public virtual bool HasChildren => false;

        internal Record(FieldLayout fieldLayout, int index)
        {
            FieldLayout = fieldLayout;
            Index = index;
        }
    }

    public class DataRecord : Record
    {
        public CellCollection Cells { get; } = new CellCollection();
        public List<ExpandableFieldRecord> ChildRecords { get; } = new List<ExpandableFieldRecord>();
        public override bool HasChildren => ChildRecords.Count > 0;

        internal DataRecord(FieldLayout fieldLayout, int index, object[] values) : base(fieldLayout, index)
        {
            for (int i = 0; i < values.Length; i++)
                Cells.Add(new Cell(fieldLayout.Fields[i], values[i]));
        }
    }

    /// <summary>
    /// The records of one child band of a data record.
    /// </summary>
    public class ExpandableFieldRecord : Record
    {
        public RecordCollectionBase ChildRecords { get; }

        internal ExpandableFieldRecord(FieldLayout fieldLayout, int index, RecordCollectionBase childRecords) : base(fieldLayout, index)
        {
            ChildRecords = childRecords;
        }
    }

    public class GroupByRecord : Record
    {
        public RecordCollectionBase ChildRecords { get; }
        public override bool HasChildren => ChildRecords.Any();

        internal GroupByRecord(FieldLayout fieldLayout, int index, RecordCollectionBase childRecords) : base(fieldLayout, index)
        {
            ChildRecords = childRecords;
        }
    }

    public class RecordCollectionBase : List<Record>
    {
        internal RecordCollectionBase(IEnumerable<Record> records) : base(records) { }
    }

    public class GroupByRecordCollection : RecordCollectionBase
    {
        internal GroupByRecordCollection(IEnumerable<GroupByRecord> records) : base(records) { }
    }
}
