// Stand-in for the host's FormJsonSerializer: JSON to X++ data contracts and back, through the
// DataMember names of their parm methods (a parm called with the value and false stores it) and
// the DataCollection item types of List members.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public static class FormJsonSerializer
    {
        public static object deserializeObjectStrict(int classId, string json) => deserializeObject(classId, json);

        /// <summary>A contract of the class with that id, its members read from the JSON object.</summary>
        public static object deserializeObject(int classId, string json)
        {
            Type type = XppTypes.Application(PredefinedFunctions.classId2Name(classId));
            using JsonDocument document = JsonDocument.Parse(json);
            return ToContract(type, document.RootElement);
        }

        private static object ToContract(Type type, JsonElement json)
        {
            if (json.ValueKind != JsonValueKind.Object) return null;
            object contract = Activator.CreateInstance(type);
            foreach (var (method, name) in DataContractMembers.Members(type))
            {
                if (json.TryGetProperty(name, out JsonElement value) && value.ValueKind != JsonValueKind.Null)
                {
                    DataContractMembers.Write(contract, method, ToValue(method.GetParameters()[0].ParameterType, value, method));
                }
            }
            return contract;
        }

        private static object ToValue(Type type, JsonElement json, MethodInfo member)
        {
            if (type == typeof(List))
            {
                var collection = member.GetCustomAttribute<DataCollectionAttribute>();
                var aif = member.GetCustomAttributes<AifCollectionTypeAttribute>().FirstOrDefault(a => a.Parameter == member.GetParameters()[0].Name);
                Types itemType = collection?.ItemType ?? aif?.ItemType ?? Types.String;
                string className = collection?.ClassName ?? aif?.ClassName;
                return ToList(json, itemType, className);
            }
            if (type == typeof(string)) return json.ValueKind == JsonValueKind.String ? json.GetString() : json.GetRawText();
            if (type.IsEnum) return json.ValueKind == JsonValueKind.Number ? Enum.ToObject(type, json.GetInt64()) : Enum.Parse(type, json.GetString(), true);
            if (type == typeof(bool)) return json.ValueKind == JsonValueKind.True || (json.ValueKind == JsonValueKind.String && json.GetString() == "true");
            if (type == typeof(int) || type == typeof(long) || type == typeof(decimal) || type == typeof(double))
            {
                return Convert.ChangeType(json.ValueKind == JsonValueKind.String ? json.GetString() : json.GetRawText(), type, CultureInfo.InvariantCulture);
            }
            if (type == typeof(utcdatetime) || type == typeof(Date) || type == typeof(DateTime)) return ValueConverter.To(json.GetString(), type);
            if (type.GetCustomAttribute<DataContractAttribute>() != null || typeof(XppObjectBase).IsAssignableFrom(type)) return ToContract(type, json);
            return json.GetRawText();
        }

        /// <summary>A List from a JSON array: strings, or contracts of the named class.</summary>
        public static List deserializeCollectionStrict(int listClassId, string json, Types itemType, string className)
        {
            using JsonDocument document = JsonDocument.Parse(json);
            return ToList(document.RootElement, itemType, className);
        }

        private static List ToList(JsonElement json, Types itemType, string className)
        {
            var list = new List(itemType);
            if (json.ValueKind != JsonValueKind.Array) return list;
            foreach (JsonElement item in json.EnumerateArray())
            {
                if (itemType == Types.Class && className != null) list.addEnd(ToContract(XppTypes.Application(className), item));
                else if (item.ValueKind == JsonValueKind.String) list.addEnd(item.GetString());
                else list.addEnd(item.GetRawText());
            }
            return list;
        }

        /// <summary>The JSON object of a contract's data members.</summary>
        public static string serializeClass(object contract) => ToJson(contract).ToJsonString();

        private static JsonNode ToJson(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return JsonValue.Create(s);
                case bool b: return JsonValue.Create(b);
                case Enum e: return JsonValue.Create(e.ToString());
                case int or long or decimal or double: return JsonValue.Create(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
                case utcdatetime u: return JsonValue.Create(u.Value.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture));
                case Date d: return JsonValue.Create(d.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                case List list: return new JsonArray(list.Items.Select(ToJson).ToArray());
            }
            var json = new JsonObject();
            foreach (var (method, name) in DataContractMembers.Members(value.GetType()))
            {
                json[name] = ToJson(DataContractMembers.Read(value, method));
            }
            return json;
        }
    }
}
