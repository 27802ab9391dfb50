// Stand-in for what the host does when it loads the model and when a user opens a form: the
// registration calls of the model, record selection, and a form session (open, select or create a
// record, edit fields through the data source, close with or without OK). The start (run/) and the
// tests share it.
using System;
using Dynamics.AX.Application;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class Start
    {
        private static bool registered;

        /// <summary>What the host shows besides the infolog (dialogs, lookups); the start prints it.</summary>
        public static readonly StringBuilder Output = new StringBuilder();

        /// <summary>Calls the model's event-handler and chain-of-command registrations once.</summary>
        public static void RegisterModel(Assembly model)
        {
            if (registered) return;
            registered = true;
            foreach (string name in new[] { "Dynamics.AX.Application.EventHandler.EventHandlersInitializeClass", "Dynamics.AX.Application.ChainOfCommand.ChainOfCommandInitializeClass" })
            {
                model.GetType(name)?.GetMethod("InitMethod")?.Invoke(null, null);
            }
        }

        /// <summary>The records of a table whose fields hold the given values.</summary>
        public static List<Common> FindRecords(string table, IEnumerable<KeyValuePair<string, string>> filters)
        {
            Type type = XppTypes.Application(table) ?? throw new ArgumentException("No table " + table);
            var buffer = (Common)Activator.CreateInstance(type);
            buffer.Search(buffer.TableId);
            var found = new List<Common>();
            while (buffer.NextRec())
            {
                if (filters.All(f => ValueConverter.Compare(buffer.getFieldValue(f.Key), Parse(f.Value, FieldType(type, f.Key))) == 0))
                {
                    found.Add(buffer.data());
                }
            }
            return found;
        }

        public static Type FieldType(Type table, string field) => Common.FieldProperty(table, field)?.PropertyType ?? typeof(string);

        /// <summary>A value typed on the command line, read as the field's type (enums by name or number).</summary>
        public static object Parse(string text, Type type)
        {
            if (type.IsEnum) return long.TryParse(text, out long n) ? Enum.ToObject(type, n) : Enum.Parse(type, text, true);
            if (type == typeof(string)) return text;
            if (type == typeof(bool)) return new[] { "1", "true", "yes" }.Contains(text.Trim().ToLowerInvariant());
            return ValueConverter.To(text, type);
        }

        /// <summary>Runs a class's main as a menu item does, on the selected records, with the dialog's values.</summary>
        public static void RunClass(string name, IList<Common> selected, IEnumerable<KeyValuePair<string, string>> values, IEnumerable<KeyValuePair<string, string>> ranges)
        {
            Type type = XppTypes.Application(name) ?? throw new ArgumentException("No class " + name);
            MethodInfo main = type.GetMethod("main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Args) }, null)
                ?? throw new ArgumentException("Class " + name + " has no main");
            var args = new Args(name);
            if (selected.Count > 0) args.record(selected[0]);
            global::Dynamics.AX.Application.Selection.Set(selected);
            DialogInput.Clear();
            DialogInput.Values.AddRange(values);
            DialogInput.Ranges.AddRange(ranges);
            try
            {
                main.Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>The host's action on a posted invoice journal: send it electronically.</summary>
        public static void SendElectronically(Common invoice)
        {
            switch (invoice)
            {
                case CustInvoiceJour customerInvoice: customerInvoice.sendElectronically(PrintCopyOriginal.Original, true); break;
                case ProjInvoiceJour projectInvoice: projectInvoice.sendElectronically(PrintCopyOriginal.Original, true); break;
                default: throw new ArgumentException("Only CustInvoiceJour and ProjInvoiceJour are sent electronically");
            }
        }

        /// <summary>
        /// Opens a form as a user does (from the caller form named, if any) and reports rows,
        /// editable fields and controls; the lookups of the fields named are opened on the way.
        /// </summary>
        public static FormRun OpenForm(string name, Common record, bool create, IEnumerable<KeyValuePair<string, string>> sets,
            IEnumerable<KeyValuePair<string, string>> checks, bool ok, StringBuilder output, string caller = null, IEnumerable<string> lookups = null)
        {
            Type type = XppTypes.Find("Dynamics.AX.Application.Forms." + name) ?? throw new ArgumentException("No form " + name);
            var args = new Args(name);
            if (record != null) args.record(record);
            if (caller != null)
            {
                var callerForm = new FormRun();
                callerForm.@new(new Args(caller));
                args.caller(callerForm);
            }
            var form = (FormRun)Activator.CreateInstance(type, new object[] { args });
            form.init();
            form.run();
            FormDataSource ds = form.dataSource();
            if (record != null && ds != null && ds.table() == record.TableId) ds.findRecord(record);
            if (create) ds.create();
            foreach (var set in sets)
            {
                ds.fieldByName(set.Key).setValue(Parse(set.Value, FieldType(ds.cursor().GetType(), set.Key)));
            }
            foreach (var check in checks)
            {
                ((FormCheckBoxControl)form.controlByName(check.Key)).value(int.Parse(check.Value, CultureInfo.InvariantCulture));
            }
            foreach (string field in lookups ?? new string[0])
            {
                ds.fieldByName(field).lookupReference();
            }
            bool written = true;
            if (ok && ds != null && (create || sets.Any()))
            {
                written = ds.write();
            }
            if (written && ok) form.closeOk();
            else form.close();
            Describe(form, output);
            if (ok && !written) output.AppendLine("Not saved.");
            return form;
        }

        private static void Describe(FormRun form, StringBuilder output)
        {
            foreach (FormDataSource ds in form.DataSources)
            {
                Type table = ds.cursor().GetType();
                string[] fields = table.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0).Select(p => p.Name).ToArray();
                var rows = new List<Common>(ds.Rows);
                if (ds.IsNew) rows.Insert(0, ds.cursor());
                output.AppendLine($"Data source {ds.name()}: {rows.Count} row(s)");
                foreach (Common row in rows)
                {
                    output.AppendLine("  " + string.Join("  ", fields.Select(f => f + "=" + PredefinedFunctions.ValueToString(row.getFieldValue(f)))));
                }
                output.AppendLine("  Editable: " + string.Join(", ", fields.Where(f => ds.allowEdit() && (!ds.Fields.TryGetValue(f, out var o) || o.allowEdit()))));
                output.AppendLine("  Read-only: " + string.Join(", ", fields.Where(f => !ds.allowEdit() || (ds.Fields.TryGetValue(f, out var o) && !o.allowEdit()))));
            }
            foreach (var control in form.Controls.Values)
            {
                output.AppendLine($"Control {control.name()}: {(control.allowEdit() && control.enabled() ? "editable" : "read-only")}{(control is FormCheckBoxControl box ? ", value " + box.value() : "")}");
            }
        }
    }
}
