// Stand-in for the host's queries: Query with its data sources and ranges, and QueryRun that reads
// the rows of the root data source.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class Query : XppObjectBase
    {
        private readonly List<QueryBuildDataSource> dataSources = new List<QueryBuildDataSource>();

        public Query() { }

        public Query(string name)
        {
            QueryName = name;
        }

        public string QueryName { get; private set; }
        public string name() => QueryName;
        public int dataSourceCount() => dataSources.Count;

        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource(this, tableId);
            dataSources.Add(ds);
            return ds;
        }

        public QueryBuildDataSource dataSourceNo(int number) => dataSources[number - 1];
        public QueryBuildDataSource dataSourceTable(int tableId) => dataSources.FirstOrDefault(d => d.table() == tableId);
        internal IReadOnlyList<QueryBuildDataSource> DataSources => dataSources;
    }

    public class QueryBuildDataSource : XppObjectBase
    {
        private readonly Query owner;
        private readonly int tableId;
        private readonly List<QueryBuildRange> ranges = new List<QueryBuildRange>();

        internal QueryBuildDataSource(Query owner, int tableId)
        {
            this.owner = owner;
            this.tableId = tableId;
        }

        public int table() => tableId;
        public string name() => IdRegistry.Name(tableId);
        public Query query() => owner;

        public QueryBuildRange addRange(int fieldId)
        {
            var range = new QueryBuildRange(fieldId);
            ranges.Add(range);
            return range;
        }

        internal IReadOnlyList<QueryBuildRange> Ranges => ranges;
    }

    public class QueryBuildRange : XppObjectBase
    {
        private readonly int fieldId;
        private string rangeValue = "";

        internal QueryBuildRange(int fieldId) { this.fieldId = fieldId; }

        public int field() => fieldId;
        public string value() => rangeValue;
        public string value(string value) => rangeValue = value ?? "";
    }

    public class QueryRun : XppObjectBase
    {
        private readonly Query runQuery;
        private List<Common> rows;
        private int position = -1;

        public QueryRun(Query query) { runQuery = query; }
        public QueryRun(object query) { runQuery = query as Query ?? (query as QueryRun)?.runQuery; }

        public Query query() => runQuery;

        public bool next()
        {
            if (rows == null) rows = Read();
            position++;
            return position < rows.Count;
        }

        public Common get(int tableId) => position >= 0 && position < rows.Count ? rows[position] : null;

        private List<Common> Read()
        {
            QueryBuildDataSource root = runQuery.DataSources.FirstOrDefault();
            if (root == null) return new List<Common>();
            Type table = XppTypes.Application(root.name());
            var buffer = (Common)Activator.CreateInstance(table);
            buffer.Search(root.table());
            var result = new List<Common>();
            while (buffer.NextRec())
            {
                if (root.Ranges.All(r => r.value().Length == 0 || ValueConverter.Compare(buffer.getFieldValue(IdRegistry.Name(r.field())), r.value()) == 0))
                {
                    result.Add(buffer.data());
                }
            }
            return result;
        }
    }
}
