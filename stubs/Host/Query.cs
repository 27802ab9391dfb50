// Stand-in for the host's queries: a query by name from its definition (shipped with the model as
// Query.NAME.json resources), its data sources and ranges in X++ range syntax, pack/unpack for
// contracts, and QueryRun that reads the rows of the root data source (with a matching row in each
// data source joined to it), and SysQuery's range values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class Query : XppObjectBase
    {
        private readonly List<QueryBuildDataSource> dataSources = new List<QueryBuildDataSource>();

        public Query() { }

        /// <summary>The query of that name, from its definition.</summary>
        public Query(string name)
        {
            QueryName = name;
            using JsonDocument definition = JsonDocument.Parse(Definition(name));
            foreach (JsonElement ds in definition.RootElement.GetProperty("DataSources").EnumerateArray())
            {
                QueryBuildDataSource source = addDataSource(PredefinedFunctions.Tablename2id(ds.GetProperty("Table").GetString()));
                if (!ds.TryGetProperty("Ranges", out JsonElement ranges)) continue;
                foreach (JsonElement range in ranges.EnumerateArray())
                {
                    source.addRange(PredefinedFunctions.Fieldname2id(source.table(), range.GetProperty("Field").GetString())).value(range.GetProperty("Value").GetString());
                }
            }
        }

        /// <summary>A query unpacked from the container that pack made.</summary>
        public Query(object packed)
        {
            object[] container = packed as object[] ?? new object[0];
            if (container.Length < 2) return;
            QueryName = (string)container[0];
            foreach (object[] ds in ((object[])container[1]).Cast<object[]>())
            {
                QueryBuildDataSource source = addDataSource(PredefinedFunctions.Tablename2id((string)ds[0]));
                foreach (object[] range in ((object[])ds[1]).Cast<object[]>())
                {
                    source.addRange(PredefinedFunctions.Fieldname2id(source.table(), (string)range[0])).value((string)range[1]);
                }
            }
        }

        private static string Definition(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                using Stream stream = assembly.GetManifestResourceStream("Query." + name + ".json");
                if (stream != null) return new StreamReader(stream).ReadToEnd();
            }
            throw new InvalidOperationException("No definition of query " + name);
        }

        public string QueryName { get; private set; }
        public string name() => QueryName;
        /// <summary>
        /// Only the data sources added to the query itself are counted, not those joined below
        /// them, unlike the real Query, whose count includes joined data sources.
        /// </summary>
        public int dataSourceCount() => dataSources.Count;
        public Query VerifyKernelClass() => this;

        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource(this, tableId);
            dataSources.Add(ds);
            return ds;
        }

        /// <summary>
        /// Numbers run from 1 over the query's own list only, so a joined data source has no number
        /// here, unlike the real Query, which numbers joined data sources too.
        /// </summary>
        public QueryBuildDataSource dataSourceNo(int number) => dataSources[number - 1];
        public QueryBuildDataSource dataSourceTable(int tableId) => dataSources.SelectMany(d => d.WithJoined()).FirstOrDefault(d => d.table() == tableId);
        internal IReadOnlyList<QueryBuildDataSource> DataSources => dataSources;

        public object[] pack() => new object[]
        {
            QueryName ?? "",
            dataSources.Select(d => (object)new object[] { d.name(), d.Ranges.Select(r => (object)new object[] { IdRegistry.Name(r.field()), r.value() }).ToArray() }).ToArray()
        };
    }

    public class QueryBuildDataSource : XppObjectBase
    {
        private readonly Query owner;
        private readonly int tableId;
        private readonly List<QueryBuildRange> ranges = new List<QueryBuildRange>();
        private readonly List<QueryBuildDataSource> joined = new List<QueryBuildDataSource>();
        private readonly List<(int Parent, int Child)> links = new List<(int, int)>();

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

        public QueryBuildRange findRange(int fieldId) => ranges.FirstOrDefault(r => r.field() == fieldId);
        internal IReadOnlyList<QueryBuildRange> Ranges => ranges;

        /// <summary>A data source joined to this one: a row is read when the joined data source has a row that matches it.</summary>
        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource(owner, tableId);
            joined.Add(ds);
            return ds;
        }

        /// <summary>A link of a field of the parent data source (65534: RecId) to a field of this one.</summary>
        public void addLink(int parentField, int field) => links.Add((parentField, field));
        public void clearLinks() => links.Clear();
        /// <summary>
        /// Does nothing in this stub, unlike the real QueryBuildDataSource, which removes the
        /// dynamic links.
        /// </summary>
        public void clearDynalinks() { }

        internal IEnumerable<QueryBuildDataSource> WithJoined() => new[] { this }.Concat(joined.SelectMany(j => j.WithJoined()));

        /// <summary>Whether a row of the parent has a row of each joined data source that its links and ranges take.</summary>
        internal bool JoinsMatch(Common parent) => joined.All(j => j.Rows().Any(row => j.links.All(l =>
            ValueConverter.Compare(parent.getFieldValue(l.Parent == 65534 ? "RecId" : IdRegistry.Name(l.Parent)), row.getFieldValue(IdRegistry.Name(l.Child))) == 0) && j.JoinsMatch(row)));

        /// <summary>The rows of the table that the ranges take.</summary>
        internal IEnumerable<Common> Rows()
        {
            var buffer = (Common)Activator.CreateInstance(XppTypes.Application(name()));
            buffer.Search(tableId);
            while (buffer.NextRec())
            {
                if (ranges.All(r => r.Matches(buffer))) yield return buffer.data();
            }
        }

        private readonly List<(int Field, SortOrder Order)> orderBy = new List<(int, SortOrder)>();
        public void addOrderByField(int fieldId, SortOrder order = SortOrder.Ascending) => orderBy.Add((fieldId, order));
        internal IReadOnlyList<(int Field, SortOrder Order)> OrderBy => orderBy;
    }

    public class QueryBuildRange : XppObjectBase
    {
        private readonly int fieldId;
        private string rangeValue = "";

        internal QueryBuildRange(int fieldId) { this.fieldId = fieldId; }

        public int field() => fieldId;
        public string value() => rangeValue;
        public string value(string value) => rangeValue = value ?? "";

        /// <summary>Whether a record is in the range: an expression range (in parentheses) over its fields, else its field's value.</summary>
        internal bool Matches(Common record)
        {
            string text = rangeValue.Trim();
            if (text.StartsWith("(")) return CastHelper.ToBoolean(new RangeExpression(text, record).Parse());
            return Matches(record.getFieldValue(IdRegistry.Name(fieldId)));
        }

        /// <summary>
        /// X++ range syntax: alternatives separated by commas, each a value, "!value", "from..to"
        /// (either end open), "<value" (also >, <=, >=), "" (empty) or a pattern with * and ?; an
        /// empty range matches everything.
        /// </summary>
        internal bool Matches(object fieldValue)
        {
            if (rangeValue.Trim().Length == 0) return true;
            return rangeValue.Split(',').Select(a => a.Trim()).Any(alternative => MatchesOne(fieldValue, alternative));
        }

        private static bool MatchesOne(object fieldValue, string alternative)
        {
            if (alternative.StartsWith("!")) return !MatchesOne(fieldValue, alternative.Substring(1));
            if (alternative == "\"\"") return !CastHelper.ToBoolean(fieldValue);
            foreach (string op in new[] { "<=", ">=", "<", ">" })
            {
                if (!alternative.StartsWith(op)) continue;
                int compared = ValueConverter.Compare(fieldValue, Typed(fieldValue, alternative.Substring(op.Length).Trim()));
                return op == "<" ? compared < 0 : op == ">" ? compared > 0 : op == "<=" ? compared <= 0 : compared >= 0;
            }
            int dots = alternative.IndexOf("..", StringComparison.Ordinal);
            if (dots >= 0)
            {
                string from = alternative.Substring(0, dots), to = alternative.Substring(dots + 2);
                return (from.Length == 0 || ValueConverter.Compare(fieldValue, Typed(fieldValue, from)) >= 0)
                    && (to.Length == 0 || ValueConverter.Compare(fieldValue, Typed(fieldValue, to)) <= 0);
            }
            if (alternative.Contains('*') || alternative.Contains('?'))
            {
                string pattern = "^" + Regex.Escape(alternative).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                return Regex.IsMatch(PredefinedFunctions.ValueToString(fieldValue), pattern, RegexOptions.IgnoreCase);
            }
            return ValueConverter.Compare(fieldValue, Typed(fieldValue, alternative)) == 0;
        }

        private static object Typed(object fieldValue, string text) =>
            fieldValue == null || fieldValue is string ? text : ValueConverter.Normalize(Start.Parse(text, fieldValue.GetType()));

        /// <summary>An expression range such as ((Processed = 1) || (Error = 1)): fields of the record, literals, comparisons, &amp;&amp;, || and !.</summary>
        private sealed class RangeExpression
        {
            private readonly List<string> tokens;
            private readonly Common record;
            private int position;

            public RangeExpression(string text, Common record)
            {
                this.record = record;
                tokens = Regex.Matches(text, "\"[^\"]*\"|\\|\\||&&|==|!=|<=|>=|[()<>=!]|[^\\s()<>=!&|\"]+").Select(m => m.Value).ToList();
            }

            private string Peek => position < tokens.Count ? tokens[position] : "";

            public object Parse()
            {
                object left = And();
                while (Peek == "||") { position++; bool right = CastHelper.ToBoolean(And()); left = CastHelper.ToBoolean(left) || right; }
                return left;
            }

            private object And()
            {
                object left = Unary();
                while (Peek == "&&") { position++; bool right = CastHelper.ToBoolean(Unary()); left = CastHelper.ToBoolean(left) && right; }
                return left;
            }

            private object Unary()
            {
                if (Peek == "!") { position++; return !CastHelper.ToBoolean(Unary()); }
                object left = Operand();
                string op = Peek;
                if (!new[] { "=", "==", "!=", "<", ">", "<=", ">=" }.Contains(op)) return left;
                position++;
                object right = Operand();
                int compared = ValueConverter.Compare(left, right is string text && !(left is string) ? Typed(left, text) : right);
                return op == "=" || op == "==" ? compared == 0 : op == "!=" ? compared != 0 : op == "<" ? compared < 0 : op == ">" ? compared > 0 : op == "<=" ? compared <= 0 : compared >= 0;
            }

            private object Operand()
            {
                string token = tokens[position++];
                if (token == "(") { object value = Parse(); position++; return value; }
                if (token.StartsWith("\"")) return token.Trim('"');
                return Common.FieldProperty(record.GetType(), token) != null || record.Values.ContainsKey(token) ? record.getFieldValue(token) : token;
            }
        }
    }

    public enum SortOrder
    {
        Ascending = 0,
        Descending = 1
    }

    /// <summary>Containers as JSON text: the encoding of packed values.</summary>
    public static class Containers
    {
        public static string ToJson(object[] container) => JsonSerializer.Serialize(container.Select(Encode).ToArray());

        private static object Encode(object value) => value switch
        {
            object[] nested => new Dictionary<string, object> { ["c"] = nested.Select(Encode).ToArray() },
            _ => ValueConverter.Normalize(value)
        };

        public static object[] FromJson(string text)
        {
            using JsonDocument document = JsonDocument.Parse(text);
            return document.RootElement.EnumerateArray().Select(Decode).ToArray();
        }

        private static object Decode(JsonElement element) => element.ValueKind switch
        {
            JsonValueKind.Object => element.GetProperty("c").EnumerateArray().Select(Decode).ToArray(),
            JsonValueKind.String => element.GetString(),
            JsonValueKind.Number => element.TryGetInt64(out long l) ? l : (object)element.GetDecimal(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            _ => null
        };
    }
}

namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public class QueryRun : XppObjectBase
    {
        private readonly Query runQuery;
        private List<Common> rows;
        private int position = -1;

        public QueryRun(Query query) { runQuery = query; }
        public QueryRun(object query) { runQuery = query as Query ?? (query as QueryRun)?.runQuery ?? new Query(query); }

        public Query query() => runQuery;

        public bool next()
        {
            if (rows == null) rows = Read();
            position++;
            return position < rows.Count;
        }

        /// <summary>
        /// The table id is ignored, and the current root row is returned for any table, so rows of
        /// joined tables cannot be fetched. The real QueryRun.get returns the buffer of the data
        /// source of that table.
        /// </summary>
        public Common get(int tableId) => position >= 0 && position < rows.Count ? rows[position] : null;

        private List<Common> Read()
        {
            QueryBuildDataSource root = runQuery.DataSources.FirstOrDefault();
            if (root == null) return new List<Common>();
            List<Common> result = root.Rows().Where(root.JoinsMatch).ToList();
            // Only the root's order-by fields sort the rows; any added to joined data sources are
            // ignored, unlike the real QueryRun.
            foreach (var (field, order) in root.OrderBy.Reverse())
            {
                string name = IdRegistry.Name(field);
                var comparer = Comparer<Common>.Create((x, y) => ValueConverter.Compare(x.getFieldValue(name), y.getFieldValue(name)) * (order == SortOrder.Descending ? -1 : 1));
                result = result.OrderBy(r => r, comparer).ToList();
            }
            return result;
        }
    }

}
