// Stand-in for the host's data management framework (DMF): import and export of a data entity
// through its staging table, with a plain CSV file (a header row of the entity's field names).
// Import: each file row becomes a staging row, then an entity buffer whose insert runs the
// entity's persister (DataEntities.cs); a row that fails is refused with its infolog message and
// its staging row is marked Error, the others are kept. Export: the entity's rows go through
// staging rows into CSV text. The start (run/) and the tests share it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class DataManagement
    {
        /// <summary>The staging fields that the framework keeps for itself, not the entity's.</summary>
        private static readonly string[] frameworkFields = { "DefinitionGroup", "ExecutionId", "IsSelected", "TransferStatus" };

        /// <summary>Imports CSV text through the entity; returns a line saying how many rows were imported and refused.</summary>
        public static string Import(string entityName, string csv)
        {
            Type entityType = EntityType(entityName);
            Type stagingType = StagingType(entityName);
            List<string[]> lines = ReadCsv(csv);
            string[] header = lines.Count > 0 ? lines[0] : new string[0];
            string[] fields = EntityFields(stagingType);
            string unknown = header.FirstOrDefault(h => !fields.Contains(h, StringComparer.OrdinalIgnoreCase));
            if (unknown != null) throw new ArgumentException(unknown + " is not a field of " + entityName);

            string executionId = NewExecutionId(entityName);
            foreach (string[] line in lines.Skip(1))
            {
                Common staging = NewStagingRow(stagingType, entityName, executionId, DMFTransferStatus.NotStarted);
                for (int i = 0; i < header.Length; i++)
                {
                    staging.setFieldValue(header[i], i < line.Length ? line[i] : "");
                }
                staging.insert();
            }

            int imported = 0, refused = 0, row = 1;
            foreach (Common staging in Start.FindRecords(stagingType.Name, new[] { new KeyValuePair<string, string>("ExecutionId", executionId) }))
            {
                row++;
                var entity = (Common)Activator.CreateInstance(entityType);
                foreach (string field in header)
                {
                    entity.setFieldValue(field, staging.GetRaw(field));
                }
                int level = Infolog.PushPrefix(entityName + " row " + row);
                try
                {
                    entity.insert();
                    staging.setFieldValue("TransferStatus", DMFTransferStatus.Completed);
                    imported++;
                }
                catch (XppException)
                {
                    staging.setFieldValue("TransferStatus", DMFTransferStatus.Error);
                    refused++;
                }
                finally
                {
                    Infolog.PopPrefix(level);
                }
                staging.update();
            }
            return $"{entityName}: {imported} row(s) imported, {refused} refused.";
        }

        /// <summary>Exports the entity's rows, through its staging table, as CSV text.</summary>
        public static string Export(string entityName)
        {
            Type entityType = EntityType(entityName);
            Type stagingType = StagingType(entityName);
            string[] fields = EntityFields(stagingType);
            string executionId = NewExecutionId(entityName);
            var csv = new StringBuilder(string.Join(",", fields) + "\n");
            var entityPrototype = (Common)Activator.CreateInstance(entityType);
            foreach (Common entity in DataEntityPersister.For(entityType).ReadEntities(entityPrototype))
            {
                Common staging = NewStagingRow(stagingType, entityName, executionId, DMFTransferStatus.Completed);
                foreach (string field in fields)
                {
                    staging.setFieldValue(field, entity.GetRaw(field));
                }
                staging.insert();
                csv.Append(string.Join(",", fields.Select(f => Quote(Format(staging.getFieldValue(f))))) + "\n");
            }
            return csv.ToString();
        }

        private static string NewExecutionId(string entityName) => entityName + "-" + Guid.NewGuid().ToString("N");

        /// <summary>A staging row of one run, with the framework's fields set.</summary>
        private static Common NewStagingRow(Type stagingType, string entityName, string executionId, DMFTransferStatus status)
        {
            var staging = (Common)Activator.CreateInstance(stagingType);
            staging.setFieldValue("DefinitionGroup", entityName);
            staging.setFieldValue("ExecutionId", executionId);
            staging.setFieldValue("TransferStatus", status);
            return staging;
        }

        private static Type EntityType(string entityName)
        {
            Type type = XppTypes.Application(entityName);
            if (type == null || !typeof(Common).IsAssignableFrom(type)) throw new ArgumentException("No data entity " + entityName);
            return type;
        }

        /// <summary>The entity's staging table: ...Entity becomes ...Staging.</summary>
        private static Type StagingType(string entityName)
        {
            string name = (entityName.EndsWith("Entity", StringComparison.Ordinal) ? entityName.Substring(0, entityName.Length - 6) : entityName) + "Staging";
            return XppTypes.Application(name) ?? throw new ArgumentException("No staging table " + name);
        }

        /// <summary>The entity fields that the staging table carries, in its order.</summary>
        private static string[] EntityFields(Type stagingType) =>
            stagingType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && !frameworkFields.Contains(p.Name))
                .Select(p => p.Name).ToArray();

        /// <summary>A value as the file shows it: enums by name, date-times as yyyy-MM-ddTHH:mm:ss (empty when null), containers as JSON.</summary>
        private static string Format(object value)
        {
            switch (value)
            {
                case Enum e: return e.ToString();
                case utcdatetime u: return u.IsNull ? "" : u.ToString();
                case object[] container: return container.Length == 0 ? "" : Containers.ToJson(container);
                default: return PredefinedFunctions.ValueToString(value);
            }
        }

        private static string Quote(string text) =>
            text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";

        /// <summary>CSV lines: fields split by commas, a quoted field may hold commas, quotes ("") and line breaks.</summary>
        private static List<string[]> ReadCsv(string text)
        {
            var lines = new List<string[]>();
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"') field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"') field.Append(text[++i]);
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(field.ToString());
                    field.Clear();
                    if (fields.Count > 1 || fields[0].Length > 0) lines.Add(fields.ToArray());
                    fields.Clear();
                }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            if (fields.Count > 1 || fields[0].Length > 0) lines.Add(fields.ToArray());
            return lines;
        }
    }
}
