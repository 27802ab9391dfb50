// Stand-in for the host's Electronic Reporting (ER) file destinations: the interfaces of a file
// destination, of its settings and of the settings' storage, the destination records of formats
// (each keeping the settings of its destinations, packed by key), and a small ER run that writes a
// format's file through the destinations that the enabled settings make and keeps the file that
// they hand on with the run job. Also the event handler attributes and the namespace of the ER
// classes that the model imports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics365.LocalizationFramework { internal static class NamespaceMarker { } }

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>A handler that runs after the named method of the named form or class.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PostHandlerForAttribute : Attribute
    {
        public PostHandlerForAttribute(string element, string method) { }
    }

    /// <summary>A handler that runs before the named method of the named form or class.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PreHandlerForAttribute : Attribute
    {
        public PreHandlerForAttribute(string element, string method) { }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>Where ER writes a file: a stream for the file, then the file saved.</summary>
    public interface ERIFileDestination
    {
        Stream newFileStream(string filePath);
        Stream saveFile(Stream stream, string filePath);
    }

    /// <summary>The settings of one kind of file destination, kept under its key.</summary>
    public interface ERIFormatFileDestinationSettings
    {
        string getName();
        string getKey();
        bool isEnabled();
        void validate();
        ERIFileDestination createDestination(ERDestinationExecutionContext destinationContext, bool isGrouped);
        object[] pack();
        bool unpack(object[] packed);
    }

    /// <summary>What holds the settings of a destination while they are edited.</summary>
    public interface ERIFormatFileDestinationSettingsStorage
    {
        ERIFormatFileDestinationSettings getSettingsByKey(string key);
        void addSettings(ERIFormatFileDestinationSettings settings);
    }

    /// <summary>The run that a destination is made for.</summary>
    public class ERDestinationExecutionContext : XppObjectBase
    {
        public ERDestinationExecutionContext(ERFormatMappingRunJobTable runJob) { RunJob = runJob; }
        public ERFormatMappingRunJobTable RunJob { get; }
    }

    /// <summary>The destination of a format's files, with the settings of its destinations.</summary>
    public class ERFormatDestinationTable : Common
    {
        public string Format { get => (string)getFieldValue("Format"); set => setFieldValue("Format", value); }

        public static ERFormatDestinationTable findByFormat(string format) => Tables.FindBy<ERFormatDestinationTable>("Format", format, false);

        /// <summary>The settings kept in the record, each made by its class's create(container).</summary>
        internal List<ERIFormatFileDestinationSettings> LoadSettings()
        {
            var settings = new List<ERIFormatFileDestinationSettings>();
            foreach (object[] entry in (getFieldValue("Settings") as object[] ?? new object[0]).Cast<object[]>())
            {
                MethodInfo create = SettingsClass((string)entry[0])?.GetMethod("create", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(object[]) }, null);
                if (create != null) settings.Add((ERIFormatFileDestinationSettings)create.Invoke(null, new object[] { entry[1] }));
            }
            return settings;
        }

        /// <summary>Keeps each settings packed under its key, and saves the record.</summary>
        internal void SaveSettings(IEnumerable<ERIFormatFileDestinationSettings> settings)
        {
            setFieldValue("Settings", settings.Select(s => (object)new object[] { s.getKey(), s.pack() }).ToArray());
            doUpdate();
        }

        /// <summary>The class of the settings kept under a key.</summary>
        private static Type SettingsClass(string key) =>
            XppTypes.All()
                .Where(t => typeof(ERIFormatFileDestinationSettings).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && t.GetConstructor(Type.EmptyTypes) != null)
                .FirstOrDefault(t => ((ERIFormatFileDestinationSettings)Activator.CreateInstance(t)).getKey() == key);
    }

    /// <summary>
    /// A run of an ER format: the file is written through a destination made by each enabled
    /// settings of the format's destination record, and the file that the destination hands on is
    /// kept with the run job; without an enabled destination the file stays with the run job as written.
    /// </summary>
    public static class ERFormatMappingRun
    {
        public static ERFormatMappingRunJobTable Run(string format, string fileName, byte[] content)
        {
            var runJob = new ERFormatMappingRunJobTable { Format = format, Status = ERFormatMappingRunJobStatus.Executing };
            runJob.doInsert();
            ERFormatDestinationTable destinationRecord = ERFormatDestinationTable.findByFormat(format);
            var enabled = destinationRecord.RecId == 0 ? new List<ERIFormatFileDestinationSettings>() : destinationRecord.LoadSettings().Where(s => s.isEnabled()).ToList();
            foreach (ERIFormatFileDestinationSettings settings in enabled)
            {
                ERIFileDestination destination = settings.createDestination(new ERDestinationExecutionContext(runJob), false);
                Stream stream = destination.newFileStream(fileName);
                stream.Write(content, 0, content.Length);
                Stream saved = destination.saveFile(stream, fileName);
                if (saved.CanSeek) saved.Position = 0;
                DocumentManagement.attachFile(runJob.TableId, runJob.RecId, runJob.DataAreaId, "File", saved, fileName, "application/octet-stream", fileName);
                Start.Output.AppendLine("Run job " + runJob.RecId + ": " + fileName + " handed on by destination " + settings.getName());
            }
            if (enabled.Count == 0)
            {
                DocumentManagement.attachFile(runJob.TableId, runJob.RecId, runJob.DataAreaId, "File", new MemoryStream(content), fileName, "application/octet-stream", fileName);
                Start.Output.AppendLine("Run job " + runJob.RecId + ": " + fileName + " kept with the run job (no destination enabled)");
            }
            runJob.Status = ERFormatMappingRunJobStatus.Success;
            runJob.doUpdate();
            return runJob;
        }
    }
}
