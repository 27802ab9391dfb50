// Stand-in for the host's database: tables of rows in memory, per company, with RecIds, X++
// transactions (ttsbegin/ttscommit/ttsabort) and a JSON file that the start loads and saves.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class Database
    {
        /// <summary>Tables whose rows are shared by all companies.</summary>
        private static readonly HashSet<string> sharedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DataArea"
        };

        // company -> table -> rows (field name -> normalized value)
        private static Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> companies = NewStore();
        private static long nextRecId = 5637144576;
        private static Stack<string> companyStack = new Stack<string>();
        private static string company = "dat";
        private static int ttsLevel;
        private static string snapshot;

        public static string CurrentCompany => company;
        public static int TtsLevel => ttsLevel;

        private static Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> NewStore() =>
            new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>(StringComparer.OrdinalIgnoreCase);

        public static void Reset(string startCompany = "dat")
        {
            companies = NewStore();
            nextRecId = 5637144576;
            companyStack.Clear();
            company = startCompany;
            ttsLevel = 0;
            snapshot = null;
        }

        public static void SetCompany(string id) => company = string.IsNullOrEmpty(id) ? "dat" : id.ToLowerInvariant();

        public static IDisposable ChangeCompany(string id)
        {
            companyStack.Push(company);
            SetCompany(id);
            return new CompanyScope();
        }

        private sealed class CompanyScope : IDisposable
        {
            private bool disposed;
            public void Dispose()
            {
                if (!disposed)
                {
                    disposed = true;
                    company = companyStack.Pop();
                }
            }
        }

        internal static List<Dictionary<string, object>> Rows(string table, string dataAreaId = null)
        {
            // Only DataArea is shared in this stub. In the host, every table whose
            // SaveDataPerCompany property is No keeps one set of rows for all companies.
            string key = sharedTables.Contains(table) ? "" : (dataAreaId ?? company);
            if (!companies.TryGetValue(key, out var tables))
            {
                tables = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
                companies[key] = tables;
            }
            if (!tables.TryGetValue(table, out var rows))
            {
                rows = new List<Dictionary<string, object>>();
                tables[table] = rows;
            }
            return rows;
        }

        internal static bool IsShared(string table) => sharedTables.Contains(table);

        internal static long NextRecId() => nextRecId++;

        public static void TtsBegin()
        {
            if (ttsLevel == 0)
            {
                snapshot = Serialize();
            }
            ttsLevel++;
        }

        public static void TtsCommit()
        {
            // A ttscommit with no open transaction is silently ignored here, whereas the host's
            // X++ runtime throws an unbalanced TTSBEGIN/TTSCOMMIT error.
            if (ttsLevel > 0)
            {
                ttsLevel--;
            }
            if (ttsLevel == 0)
            {
                snapshot = null;
            }
        }

        /// <summary>Rolls the outermost transaction back.</summary>
        public static void TtsAbort()
        {
            if (ttsLevel > 0 && snapshot != null)
            {
                long keepRecId = nextRecId;
                Deserialize(snapshot);
                nextRecId = keepRecId;
            }
            ttsLevel = 0;
            snapshot = null;
        }

        public static void Load(string path)
        {
            Reset();
            if (File.Exists(path))
            {
                Deserialize(File.ReadAllText(path));
            }
        }

        public static void Save(string path) => File.WriteAllText(path, Serialize());

        public static string Serialize()
        {
            var root = new JsonObject { ["nextRecId"] = nextRecId };
            var data = new JsonObject();
            foreach (var companyEntry in companies.OrderBy(c => c.Key))
            {
                var tables = new JsonObject();
                foreach (var table in companyEntry.Value.Where(t => t.Value.Count > 0).OrderBy(t => t.Key))
                {
                    var rows = new JsonArray();
                    foreach (var row in table.Value)
                    {
                        var json = new JsonObject();
                        foreach (var field in row)
                        {
                            json[field.Key] = ToJson(field.Value);
                        }
                        rows.Add(json);
                    }
                    tables[table.Key] = rows;
                }
                data[companyEntry.Key == "" ? "*" : companyEntry.Key] = tables;
            }
            root["companies"] = data;
            return root.ToJsonString(new JsonSerializerOptions { WriteIndented = true });
        }

        private static void Deserialize(string text)
        {
            companies = NewStore();
            JsonNode root = JsonNode.Parse(text);
            if (root["nextRecId"] != null)
            {
                nextRecId = root["nextRecId"].GetValue<long>();
            }
            JsonObject data = root["companies"] as JsonObject ?? new JsonObject();
            foreach (var companyEntry in data)
            {
                foreach (var table in (JsonObject)companyEntry.Value)
                {
                    var rows = Rows(table.Key, companyEntry.Key == "*" ? "" : companyEntry.Key.ToLowerInvariant());
                    foreach (JsonNode rowNode in (JsonArray)table.Value)
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        foreach (var field in (JsonObject)rowNode)
                        {
                            row[field.Key] = FromJson(field.Value);
                        }
                        if (!row.ContainsKey("RecId"))
                        {
                            row["RecId"] = NextRecId();
                        }
                        if (!IsShared(table.Key) && !row.ContainsKey("DataAreaId"))
                        {
                            row["DataAreaId"] = companyEntry.Key.ToLowerInvariant();
                        }
                        rows.Add(row);
                    }
                }
            }
            foreach (var row in companies.Values.SelectMany(t => t.Values).SelectMany(r => r))
            {
                nextRecId = Math.Max(nextRecId, ValueConverter.ToInt64(row["RecId"]) + 1);
            }
        }

        private static JsonNode ToJson(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return JsonValue.Create(s);
                case long l: return JsonValue.Create(l);
                case int i: return JsonValue.Create((long)i);
                case decimal d: return JsonValue.Create(d);
                case bool b: return JsonValue.Create(b);
                case DateTime d: return JsonValue.Create(d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                case Guid g: return JsonValue.Create(g.ToString());
                case byte[] bytes: return new JsonObject { ["base64"] = Convert.ToBase64String(bytes) };
                case object[] container: return new JsonObject { ["container"] = new JsonArray(container.Select(ToJson).ToArray()) };
                default: return JsonValue.Create(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private static object FromJson(JsonNode node)
        {
            switch (node)
            {
                case null: return null;
                case JsonObject obj when obj["base64"] != null: return Convert.FromBase64String(obj["base64"].GetValue<string>());
                case JsonObject obj when obj["container"] != null: return ((JsonArray)obj["container"]).Select(FromJson).ToArray();
                case JsonValue value:
                    JsonElement element = value.GetValue<JsonElement>();
                    switch (element.ValueKind)
                    {
                        case JsonValueKind.String: return element.GetString();
                        case JsonValueKind.True: return true;
                        case JsonValueKind.False: return false;
                        case JsonValueKind.Number: return element.TryGetInt64(out long l) ? l : (object)element.GetDecimal();
                    }
                    return null;
                default: return node.ToJsonString();
            }
        }
    }

    /// <summary>Values kept in rows: strings, longs, decimals, DateTimes, bools, Guids, containers.</summary>
    public static class ValueConverter
    {
        public static object Normalize(object value)
        {
            switch (value)
            {
                case null: return null;
                case Enum e: return Convert.ToInt64(e);
                case int i: return (long)i;
                case short s: return (long)s;
                case long l: return l;
                case double d: return (decimal)d;
                case float f: return (decimal)f;
                case decimal d: return d;
                case utcdatetime u: return u.Value;
                case Date d: return d.Value;
                case DateTime d: return d;
                default: return value;
            }
        }

        public static long ToInt64(object value) => value == null ? 0 : Convert.ToInt64(value, CultureInfo.InvariantCulture);

        /// <summary>Reads a stored value as the type a table property declares.</summary>
        public static object To(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            if (type == typeof(string)) return value == null ? "" : PredefinedFunctions.ValueToString(value);
            if (type.IsEnum)
            {
                if (value == null) return Enum.ToObject(type, 0);
                if (value is string s && !long.TryParse(s, out _)) return Enum.Parse(type, s, true);
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (type == typeof(utcdatetime)) return new utcdatetime(ToDateTime(value, utcdatetime.NullValue));
            if (type == typeof(Date)) return new Date(ToDateTime(value, Date.NullValue));
            if (type == typeof(DateTime)) return ToDateTime(value, utcdatetime.NullValue);
            if (type == typeof(Guid)) return value == null ? Guid.Empty : value is Guid g ? g : Guid.Parse(value.ToString());
            if (type == typeof(bool)) return value != null && CastHelper.ToBoolean(value);
            if (type.IsPrimitive || type == typeof(decimal))
            {
                if (value == null || (value is string str && str.Length == 0)) return Activator.CreateInstance(type);
                return Convert.ChangeType(value is DateTime ? 0 : value, type, CultureInfo.InvariantCulture);
            }
            if (type.IsInstanceOfType(value)) return value;
            return value == null && type.IsValueType ? Activator.CreateInstance(type) : value;
        }

        private static DateTime ToDateTime(object value, DateTime nullValue)
        {
            switch (value)
            {
                case null: return nullValue;
                case DateTime d: return d;
                case utcdatetime u: return u.Value;
                case Date d: return d.Value;
                case string s when s.Length == 0: return nullValue;
                case string s: return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                default: return nullValue;
            }
        }

        /// <summary>Compares two stored values as X++ does (strings without case).</summary>
        public static int Compare(object left, object right)
        {
            left = Normalize(left);
            right = Normalize(right);
            if (left is DateTime || right is DateTime)
            {
                // A date-time loaded from the database file is text.
                return ToDateTime(left, utcdatetime.NullValue).CompareTo(ToDateTime(right, utcdatetime.NullValue));
            }
            if (left is string || right is string)
            {
                return string.Compare(PredefinedFunctions.ValueToString(left), PredefinedFunctions.ValueToString(right), StringComparison.OrdinalIgnoreCase);
            }
            if (left is bool || right is bool)
            {
                return CastHelper.ToBoolean(left).CompareTo(CastHelper.ToBoolean(right));
            }
            if (left is Guid || right is Guid)
            {
                return string.Compare(Convert.ToString(left), Convert.ToString(right), StringComparison.OrdinalIgnoreCase);
            }
            decimal a = left == null ? 0 : Convert.ToDecimal(left, CultureInfo.InvariantCulture);
            decimal b = right == null ? 0 : Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            return a.CompareTo(b);
        }
    }
}
