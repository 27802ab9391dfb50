// Stand-in for the host's handling of the records a user selected in a list page: the caller's
// data source (FormDataUtil) holding the marked records, and MultiSelectionHelper that walks them.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class FormDataUtil
    {
        /// <summary>The data source a record came from: the start's selection of that record's table.</summary>
        public static FormDataSource getFormDataSource(Common record) => record == null ? null : Selection.DataSourceOf(record);
    }

    public class MultiSelectionHelper : XppObjectBase
    {
        private FormDataSource dataSource;
        private int position;

        public static MultiSelectionHelper construct() => new MultiSelectionHelper();

        public FormDataSource parmDatasource(FormDataSource value)
        {
            dataSource = value;
            position = 0;
            return value;
        }

        /// <summary>The first marked record, or an empty buffer.</summary>
        public Common getFirst()
        {
            position = 0;
            return getNext();
        }

        public Common getNext()
        {
            IReadOnlyList<Common> marked = dataSource?.Marked ?? new List<Common>();
            return position < marked.Count ? marked[position++] : new Common();
        }
    }

    /// <summary>The records the start selected, as the marked records of a list page's data source.</summary>
    public static class Selection
    {
        private static readonly List<Common> selected = new List<Common>();

        public static void Set(IEnumerable<Common> records)
        {
            selected.Clear();
            selected.AddRange(records);
        }

        internal static FormDataSource DataSourceOf(Common record)
        {
            var marked = selected.FindAll(r => r.TableId == record.TableId);
            if (marked.Count == 0) marked.Add(record);
            return FormDataSource.OverRecords(record.GetType(), marked);
        }
    }
}
