// Stand-in for the host's record buffer (Microsoft.Dynamics.Ax.Xpp.Common): field values by name,
// the select statements the generated code builds (Find/Search/FirstOnly/ForUpdate/Join/Where/
// Order/EndFind/NextRec) and the kernel's insert, update and delete, which run the table's
// overrides as X++ does whichever spelling the caller uses. The kernel write ends in
// __doInsert/__doUpdate/__doDelete, which a data entity overrides (DataEntities.cs).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.DataAccess.Kernel;

namespace Microsoft.Dynamics.Ax.Xpp
{
    [Serializable]
    public partial class Common : ICursor
    {
        private static readonly Dictionary<(Type, string), PropertyInfo> propertyCache = new Dictionary<(Type, string), PropertyInfo>();
        private Dictionary<string, object> values = NewValues();
        private Dictionary<string, object> original = NewValues();
        internal SelectStatement statement;
        internal JoinNode joinNode;
        private bool forUpdate;
        private bool firstOnly;
        private readonly HashSet<string> fieldsSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private bool trackingFieldsSet = true;

        public Common() { }
        /// <summary>
        /// The table id or connection is ignored.
        /// </summary>
        public Common(int tableIdOrConnection) { }
        public Common(ICursor cursor)
        {
            if (cursor is Common other)
            {
                values = new Dictionary<string, object>(other.values, StringComparer.OrdinalIgnoreCase);
            }
        }

        private static Dictionary<string, object> NewValues() => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public virtual Common makeRecord() => (Common)Activator.CreateInstance(GetType());
        public virtual int __tablehandle() => PredefinedFunctions.Tablename2id(TableName);
        public virtual string TableName => GetType().Name;
        public int TableId => __tablehandle();

        // ---- fields ----------------------------------------------------------------------------

        public long RecId
        {
            get => ValueConverter.ToInt64(GetRaw("RecId"));
            set => SetRaw("RecId", value);
        }

        public string DataAreaId
        {
            get => (string)ValueConverter.To(GetRaw("DataAreaId"), typeof(string));
            set => SetRaw("DataAreaId", value);
        }

        public string dataAreaId => DataAreaId;

        public utcdatetime CreatedDateTime => (utcdatetime)ValueConverter.To(GetRaw("CreatedDateTime"), typeof(utcdatetime));
        public utcdatetime ModifiedDateTime => (utcdatetime)ValueConverter.To(GetRaw("ModifiedDateTime"), typeof(utcdatetime));

        public object Field(int fieldId) => getFieldValue(IdRegistry.Name(fieldId));
        public void FieldSet(object value, int fieldId) => setFieldValue(IdRegistry.Name(fieldId), value);

        /// <summary>A field by name, read as the type of the table's property of that name.</summary>
        public object getFieldValue(string name)
        {
            PropertyInfo property = FieldProperty(GetType(), name);
            object raw = GetRaw(name);
            return property != null ? ValueConverter.To(raw, property.PropertyType) : raw;
        }

        public void setFieldValue(string name, object value) => SetRaw(name, value);

        internal object GetRaw(string name) => values.TryGetValue(name, out object value) ? value : null;

        internal void SetRaw(string name, object value)
        {
            values[name] = ValueConverter.Normalize(value);
            if (trackingFieldsSet) fieldsSet.Add(name);
        }

        internal IReadOnlyDictionary<string, object> Values => values;

        /// <summary>Whether later field assignments count as set (a data entity maps only set fields); what was set stays set.</summary>
        public void trackFieldExternallySet(bool track) => trackingFieldsSet = track;
        public bool isFieldSet(int fieldId) => fieldsSet.Contains(IdRegistry.Name(fieldId) ?? "");

        internal static PropertyInfo FieldProperty(Type type, string name)
        {
            if (name == null) return null;
            lock (propertyCache)
            {
                if (!propertyCache.TryGetValue((type, name), out PropertyInfo property))
                {
                    property = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0)
                        .OrderByDescending(p => p.DeclaringType == type)
                        .FirstOrDefault();
                    propertyCache[(type, name)] = property;
                }
                return property;
            }
        }

        /// <summary>The value a field holds when unset: the default of its property's type.</summary>
        internal static object DefaultOf(Type tableType, string name)
        {
            PropertyInfo property = FieldProperty(tableType, name);
            return property == null ? null : ValueConverter.Normalize(ValueConverter.To(null, property.PropertyType));
        }

        public object GetDebuggerDisplay(string name) => GetRaw(name);
        public void SetNullableFieldValue(string name, object value) => SetRaw(name, value);
        public void SetInt64FieldValue(string name, object value) => SetRaw(name, value);

        // ---- buffers ---------------------------------------------------------------------------

        public Common orig()
        {
            Common record = makeRecord();
            record.values = new Dictionary<string, object>(original, StringComparer.OrdinalIgnoreCase);
            record.original = new Dictionary<string, object>(original, StringComparer.OrdinalIgnoreCase);
            return record;
        }

        public Common data()
        {
            Common record = makeRecord();
            record.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            record.original = new Dictionary<string, object>(original, StringComparer.OrdinalIgnoreCase);
            return record;
        }

        public Common data(Common source)
        {
            values = new Dictionary<string, object>(source.values, StringComparer.OrdinalIgnoreCase);
            original = new Dictionary<string, object>(source.original, StringComparer.OrdinalIgnoreCase);
            return this;
        }

        public Common GetMapTable() => this;
        public Common GetConcreteTable() => this;

        /// <summary>A map (such as CustVendInvoiceJour) over a record of one of its tables.</summary>
        internal virtual void MapOver(Common record) => data(record);
        public void SetNullCursor() => Clear();
        /// <summary>
        /// This is always false in this stub, even for a temporary table buffer, for which X++
        /// isTmp returns true.
        /// </summary>
        public bool isTmp() => false;
        public void clear() => Clear();

        public void Clear()
        {
            values = NewValues();
            original = NewValues();
            fieldsSet.Clear();
        }

        internal void Load(Dictionary<string, object> row)
        {
            values = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
            original = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
            fieldsSet.Clear();
        }

        public void dispose() { }

        // ---- selects ---------------------------------------------------------------------------

        public void selectForUpdate(bool value) => forUpdate = value;
        public bool selectForUpdate() => forUpdate;
        public void ForUpdate() => forUpdate = true;

        public void Find(int tableId) => StartStatement(false);
        public void Search(int tableId) => StartStatement(true);

        private void StartStatement(bool search)
        {
            statement = new SelectStatement(this, search) { FirstOnly = firstOnly };
            joinNode = statement.Nodes[0];
            firstOnly = false;
        }

        public void FirstOnly()
        {
            if (statement != null) statement.FirstOnly = true;
            else firstOnly = true;
        }

        public void Index(int indexId) { }
        /// <summary>The aggregates of a select: code 119 sums the field, 123 takes its maximum; other codes select it plainly.</summary>
        public void AggregationList(FieldList fields)
        {
            statement.Aggregates.AddRange(fields.Fields.Where(f => f.Value == 119).Select(f => IdRegistry.Name(f.Key)));
            statement.Maxima.AddRange(fields.Fields.Where(f => f.Value == 123).Select(f => IdRegistry.Name(f.Key)));
        }

        /// <summary>A select of chosen fields (select firstonly RecId from ...): Dirs, AggregationList, then DirFld runs it.</summary>
        public void Dirs() => StartStatement(false);
        public void DirFld(int fieldId) => EndFind();

        public void Order(FieldList fields)
        {
            statement.Order.AddRange(fields.Fields.Select(f => (this, f.Key, f.Value)));
        }

        /// <summary>Joins this buffer, with the join type the code passes, below <paramref name="parent"/>.</summary>
        public void Join(int joinType, Common parent, int tableId)
        {
            statement = parent.statement;
            joinNode = new JoinNode(this, (JoinType)joinType, parent.joinNode);
            statement.Nodes.Add(joinNode);
        }

        /// <summary>Runs a plain select: the buffer holds the first row found, or is empty.</summary>
        public void EndFind()
        {
            if (!statement.Search)
            {
                statement.Execute();
                statement.MoveNext();
            }
        }

        /// <summary>The next row of a while select or of the last select (X++ next).</summary>
        public bool NextRec()
        {
            if (statement == null) { Clear(); return false; }
            if (statement.Results == null) statement.Execute();
            return statement.MoveNext();
        }

        // ---- writes ----------------------------------------------------------------------------

        /// <summary>
        /// True when the caller is the table's own instance code (an override calling super), so
        /// the kernel's default runs; any other caller gets the table's override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CalledFromOwnOverride()
        {
            MethodBase caller = new StackFrame(2).GetMethod();
            return caller != null && !caller.IsStatic && caller.DeclaringType != typeof(Common)
                && caller.DeclaringType.IsAssignableFrom(GetType());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initvalue() { if (!CalledFromOwnOverride()) initValue(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitValue() { if (!CalledFromOwnOverride()) initValue(); }
        public virtual void initValue() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Validatewrite() => CalledFromOwnOverride() || validateWrite();
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ValidateWrite() => CalledFromOwnOverride() || validateWrite();
        public virtual bool validateWrite() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Validatedelete() => CalledFromOwnOverride() || validateDelete();
        public virtual bool validateDelete() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert() { if (CalledFromOwnOverride()) __doInsert(); else insert(); }
        public virtual void insert() => __doInsert();
        public void doInsert() => __doInsert();
        public virtual void __doInsert() => KernelInsert();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update() { if (CalledFromOwnOverride()) __doUpdate(); else update(); }
        public virtual void update() => __doUpdate();
        public void doUpdate() => __doUpdate();
        public virtual void __doUpdate() => KernelUpdate();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete() { if (CalledFromOwnOverride()) __doDelete(); else delete(); }
        public virtual void delete() => __doDelete();
        public void doDelete() => __doDelete();
        public virtual void __doDelete() => KernelDelete();
        public virtual bool HasOverridenDeleteMethod() => false;
        public virtual bool shouldThrowExceptionOnZeroDelete() => false;

        /// <summary>delete_from: deletes the rows that the select on this buffer finds.</summary>
        public void DeleteAll()
        {
            // This calls delete() for each row found. X++ delete_from is normally one set-based
            // statement and falls back to row-by-row deletes only in cases such as an overridden
            // delete.
            statement.Execute();
            while (statement.MoveNext()) delete();
        }

        /// <summary>Writes the record: update when it was read from the database, else insert.</summary>
        public void write()
        {
            if (RecId != 0) update();
            else insert();
        }

        private string RowCompany() => Database.IsShared(TableName) ? "" : (DataAreaId.Length > 0 ? DataAreaId : Database.CurrentCompany);

        /// <summary>
        /// No unique index is checked, so a duplicate key inserts a second row here, where X++
        /// throws a duplicate key error.
        /// </summary>
        internal void KernelInsert()
        {
            RecId = Database.NextRecId();
            if (!Database.IsShared(TableName)) DataAreaId = Database.CurrentCompany;
            SetRaw("CreatedDateTime", DateTimeUtilities.Now());
            SetRaw("ModifiedDateTime", DateTimeUtilities.Now());
            SetRaw("RecVersion", 1L);
            Database.Rows(TableName, RowCompany()).Add(new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase));
            original = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Neither selectForUpdate nor an open ttsbegin is required, and RecVersion is not compared
        /// with the stored row, so a stale buffer silently overwrites it. X++ throws when the
        /// record was not selected for update, outside a transaction, or on an update conflict
        /// under optimistic concurrency.
        /// </summary>
        internal void KernelUpdate()
        {
            List<Dictionary<string, object>> rows = Database.Rows(TableName, RowCompany());
            int index = rows.FindIndex(r => ValueConverter.ToInt64(r["RecId"]) == RecId);
            if (index < 0)
            {
                throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error("Cannot edit a record in " + TableName + ". The record has never been selected."));
            }
            SetRaw("ModifiedDateTime", DateTimeUtilities.Now());
            SetRaw("RecVersion", ValueConverter.ToInt64(GetRaw("RecVersion")) + 1);
            rows[index] = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            original = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
        }

        internal void KernelDelete()
        {
            Database.Rows(TableName, RowCompany()).RemoveAll(r => ValueConverter.ToInt64(r["RecId"]) == RecId);
        }

        public override string ToString() => TableName + " " + string.Join(", ", values.Select(v => v.Key + "=" + PredefinedFunctions.ValueToString(v.Value)));
    }

    public static class DateTimeUtilities
    {
        /// <summary>The session's clock; a test may set it.</summary>
        public static Func<DateTime> Clock = () => DateTime.UtcNow;
        public static DateTime Now() => new DateTime(Clock().Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond, DateTimeKind.Utc);
    }

    public class TableSystemFields
    {
        public TableSystemFields(Common record) { }
    }

    public class TableExtensionFields
    {
        public TableExtensionFields(Common record) { }
    }

    /// <summary>Order-by fields; direction 0 sorts descending, as the model's callers use it.</summary>
    public class FieldList
    {
        internal readonly List<KeyValuePair<int, int>> Fields = new List<KeyValuePair<int, int>>();
        public void Add(int fieldId, int direction) => Fields.Add(new KeyValuePair<int, int>(fieldId, direction));
    }

    public enum JoinType
    {
        InnerJoin = 0,
        OuterJoin = 1,
        ExistsJoin = 2,
        NotExistsJoin = 3
    }

    internal class JoinNode
    {
        public readonly Common Buffer;
        public readonly JoinType Type;
        public readonly JoinNode Parent;
        public exprNode Where;

        public JoinNode(Common buffer, JoinType type, JoinNode parent)
        {
            Buffer = buffer;
            Type = type;
            Parent = parent;
        }
    }

    /// <summary>One select statement over a root buffer and the buffers joined below it.</summary>
    internal class SelectStatement
    {
        public readonly List<JoinNode> Nodes = new List<JoinNode>();
        public readonly List<(Common Buffer, int FieldId, int Direction)> Order = new List<(Common, int, int)>();
        public readonly List<string> Aggregates = new List<string>();
        public readonly List<string> Maxima = new List<string>();
        public readonly bool Search;
        public bool FirstOnly;
        public List<Dictionary<Common, Dictionary<string, object>>> Results;
        private int position = -1;

        public SelectStatement(Common root, bool search)
        {
            Nodes.Add(new JoinNode(root, JoinType.InnerJoin, null));
            Search = search;
        }

        public void Execute()
        {
            var results = new List<Dictionary<Common, Dictionary<string, object>>>();
            Expand(0, new Dictionary<Common, Dictionary<string, object>>(), results);
            IEnumerable<Dictionary<Common, Dictionary<string, object>>> ordered = results;
            if (Order.Count > 0)
            {
                IOrderedEnumerable<Dictionary<Common, Dictionary<string, object>>> sorted = null;
                foreach (var (buffer, fieldId, direction) in Order)
                {
                    string name = IdRegistry.Name(fieldId);
                    Func<Dictionary<Common, Dictionary<string, object>>, object> key = r => FieldOf(r, buffer, name);
                    var comparer = Comparer<object>.Create(ValueConverter.Compare);
                    sorted = sorted == null
                        ? (direction == 0 ? results.OrderByDescending(key, comparer) : results.OrderBy(key, comparer))
                        : (direction == 0 ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
                }
                ordered = sorted;
            }
            Results = ordered.ToList();
            if (Aggregates.Count > 0 || Maxima.Count > 0)
            {
                // An aggregate select gives one row holding the sums and maxima (nothing else, no RecId).
                var sums = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string field in Aggregates)
                {
                    sums[field] = Results.Sum(r => Convert.ToDecimal(FieldOf(r, Nodes[0].Buffer, field) ?? 0m, System.Globalization.CultureInfo.InvariantCulture));
                }
                foreach (string field in Maxima)
                {
                    sums[field] = Results.Select(r => FieldOf(r, Nodes[0].Buffer, field)).OrderByDescending(v => v, Comparer<object>.Create(ValueConverter.Compare)).FirstOrDefault();
                }
                Results = new List<Dictionary<Common, Dictionary<string, object>>> { new Dictionary<Common, Dictionary<string, object>> { [Nodes[0].Buffer] = sums } };
            }
            if (FirstOnly && Results.Count > 1) Results = Results.Take(1).ToList();
            position = -1;
        }

        public bool MoveNext()
        {
            position++;
            bool found = position < Results.Count;
            foreach (JoinNode node in Nodes.Where(n => n.Type != JoinType.ExistsJoin && n.Type != JoinType.NotExistsJoin))
            {
                if (found && Results[position].TryGetValue(node.Buffer, out var row) && row != null) node.Buffer.Load(row);
                else node.Buffer.Clear();
            }
            return found;
        }

        private static IEnumerable<Dictionary<string, object>> Candidates(Common buffer) => Database.Rows(buffer.TableName).ToList();

        private void Expand(int index, Dictionary<Common, Dictionary<string, object>> bound, List<Dictionary<Common, Dictionary<string, object>>> results)
        {
            if (index == Nodes.Count)
            {
                results.Add(new Dictionary<Common, Dictionary<string, object>>(bound));
                return;
            }
            JoinNode node = Nodes[index];
            var matches = new List<Dictionary<string, object>>();
            foreach (var row in Candidates(node.Buffer))
            {
                bound[node.Buffer] = row;
                if (node.Where == null || CastHelper.ToBoolean(node.Where.Eval(bound)))
                {
                    matches.Add(row);
                }
            }
            bound.Remove(node.Buffer);
            switch (node.Type)
            {
                case JoinType.ExistsJoin:
                    if (matches.Count > 0) Expand(index + 1, bound, results);
                    break;
                case JoinType.NotExistsJoin:
                    if (matches.Count == 0) Expand(index + 1, bound, results);
                    break;
                case JoinType.OuterJoin when matches.Count == 0:
                    bound[node.Buffer] = null;
                    Expand(index + 1, bound, results);
                    bound.Remove(node.Buffer);
                    break;
                default:
                    foreach (var row in matches)
                    {
                        bound[node.Buffer] = row;
                        Expand(index + 1, bound, results);
                    }
                    bound.Remove(node.Buffer);
                    break;
            }
        }

        internal static object FieldOf(IDictionary<Common, Dictionary<string, object>> bound, Common buffer, string name)
        {
            if (bound.TryGetValue(buffer, out var row) && row != null && row.TryGetValue(name, out object value) && value != null)
            {
                return value;
            }
            return Common.DefaultOf(buffer.GetType(), name);
        }
    }

    // ---- where expressions -------------------------------------------------------------------

    public abstract class exprNode
    {
        internal abstract object Eval(IDictionary<Common, Dictionary<string, object>> bound);
    }

    public class fieldExpr : exprNode
    {
        private readonly Common buffer;
        private readonly string name;

        public fieldExpr(Common buffer, int fieldId)
        {
            this.buffer = buffer;
            name = IdRegistry.Name(fieldId);
        }

        internal override object Eval(IDictionary<Common, Dictionary<string, object>> bound) =>
            bound.ContainsKey(buffer) ? SelectStatement.FieldOf(bound, buffer, name) : ValueConverter.Normalize(buffer.getFieldValue(name));
    }

    public class valueNode : exprNode
    {
        private readonly object value;
        public valueNode(object value) { this.value = ValueConverter.Normalize(value); }
        internal override object Eval(IDictionary<Common, Dictionary<string, object>> bound) => value;
    }

    public class binNode : exprNode
    {
        private readonly exprNode left;
        private readonly exprNode right;
        private readonly int op;

        public binNode(exprNode left, exprNode right, int op)
        {
            this.left = left;
            this.right = right;
            this.op = op;
        }

        /// <summary>
        /// Only and, equality and greater-or-equal are evaluated. Every other operator code throws
        /// NotSupportedException, while X++ where clauses also allow or, not-equal, less-than and
        /// the other comparisons.
        /// </summary>
        internal override object Eval(IDictionary<Common, Dictionary<string, object>> bound)
        {
            switch ((XppOperator)op)
            {
                case XppOperator.AndOperator:
                    return CastHelper.ToBoolean(left.Eval(bound)) && CastHelper.ToBoolean(right.Eval(bound));
                case XppOperator.EqualOperator:
                    return ValueConverter.Compare(left.Eval(bound), right.Eval(bound)) == 0;
                case XppOperator.GreaterOrEqualOperator:
                    return ValueConverter.Compare(left.Eval(bound), right.Eval(bound)) >= 0;
                default:
                    throw new NotSupportedException("Operator " + op);
            }
        }
    }

    public class notNode : exprNode
    {
        private readonly exprNode operand;
        public notNode(exprNode operand) { this.operand = operand; }
        internal override object Eval(IDictionary<Common, Dictionary<string, object>> bound) => !CastHelper.ToBoolean(operand.Eval(bound));
    }

    /// <summary>The operator codes the generated where clauses use; check tests for equality.</summary>
    public enum XppOperator
    {
        AndOperator = 13,
        EqualOperator = 18,
        check = 18,
        GreaterOrEqualOperator = 21
    }

    /// <summary>The name some files give the operator codes.</summary>
    public enum Operator
    {
        Equal = 18
    }

    public static partial class PredefinedFunctions
    {
        public static fieldExpr newFieldExpr(Common buffer, int fieldId) => new fieldExpr(buffer, fieldId);
        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);
        public static binNode newBinNode(exprNode left, exprNode right, XppOperator op) => new binNode(left, right, (int)op);
        public static binNode newBinNode(exprNode left, exprNode right, Operator op) => new binNode(left, right, (int)op);
        public static notNode newNotNode(exprNode operand) => new notNode(operand);
        public static void Where(exprNode where, Common buffer) => buffer.joinNode.Where = where;

        public static Dictionary<Common, FieldList> GetFieldQCollection() => new Dictionary<Common, FieldList>();

        public static void AddFieldQ(Dictionary<Common, FieldList> fields, Common buffer, int tableId, int fieldId, int direction, int arrayIndex)
        {
            if (!fields.TryGetValue(buffer, out FieldList list)) fields[buffer] = list = new FieldList();
            list.Add(fieldId, direction);
        }

        /// <summary>Orders the select of each buffer by its fields.</summary>
        public static void OrderQ(Dictionary<Common, FieldList> fields)
        {
            foreach (var entry in fields) entry.Key.Order(entry.Value);
        }

        public static void ttsbegin() => Database.TtsBegin();
        public static void ttscommit() => Database.TtsCommit();
        public static void ttsabort() => Database.TtsAbort();
        public static string curext() => Database.CurrentCompany;
        public static IDisposable changecompany(string company) => Database.ChangeCompany(company);
    }
}
