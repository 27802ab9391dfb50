// Stand-in for the host's SysOperation framework: a controller bound by class and method name to
// a service, the data contract of that method, last values, the dialog (values given by the start
// instead of a user), validation, and the run of the service method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>What the user enters in a dialog, given by the start: parm values and query ranges.</summary>
    public static class DialogInput
    {
        public static readonly List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();
        public static readonly List<KeyValuePair<string, string>> Ranges = new List<KeyValuePair<string, string>>();

        public static void Clear()
        {
            Values.Clear();
            Ranges.Clear();
        }
    }

    public interface SysOperationValidatable
    {
        bool validate();
    }

    public class SysOperationController : XppObjectBase
    {
        private string serviceClass;
        private string serviceMethod;
        private readonly Dictionary<string, object> contracts = new Dictionary<string, object>();
        private Args controllerArgs;
        private bool loadFromSysLastValue;
        private bool showDialog = true;
        private bool showProgressForm;

        /// <summary>
        /// The execution mode is ignored in this stub: startOperation always runs the service
        /// method at once, in the caller. The host can run it asynchronously or in batch, as the
        /// mode says.
        /// </summary>
        public void @new(string className, string methodName, SysOperationExecutionMode mode)
        {
            serviceClass = className;
            serviceMethod = methodName;
        }

        public string parmClassName() => serviceClass;
        public string parmMethodName() => serviceMethod;
        public bool parmLoadFromSysLastValue(bool value) => loadFromSysLastValue = value;
        public Args parmArgs(Args value) => controllerArgs = value;
        public Args parmArgs() => controllerArgs;
        public bool parmShowDialog(bool value) => showDialog = value;
        public bool parmShowDialog() => showDialog;
        public bool parmShowProgressForm(bool value) => showProgressForm = value;
        protected virtual string defaultCaption() => "";
        public virtual bool canGoBatch() => true;
        public string caption() => defaultCaption();

        private MethodInfo ServiceMethod()
        {
            Type service = XppTypes.Application(serviceClass) ?? throw new InvalidOperationException("No service class " + serviceClass);
            return service.GetMethod(serviceMethod, BindingFlags.Public | BindingFlags.Instance)
                ?? throw new InvalidOperationException("No method " + serviceClass + "." + serviceMethod);
        }

        /// <summary>The contract of the service method's parameter of that name, made once.</summary>
        public object getDataContractObject(string parameterName = null)
        {
            ParameterInfo parameter = ServiceMethod().GetParameters().FirstOrDefault(p => parameterName == null || p.Name == parameterName);
            if (parameter == null) return null;
            if (!contracts.TryGetValue(parameter.Name, out object contract))
            {
                contract = Activator.CreateInstance(parameter.ParameterType);
                InitQueries(contract);
                if (loadFromSysLastValue) SysLastValue.Load(GetType().Name, contract);
                contracts[parameter.Name] = contract;
            }
            return contract;
        }

        /// <summary>A query parameter starts with its query's definition.</summary>
        private static void InitQueries(object contract)
        {
            foreach (var (method, query) in DataContractMembers.QueryMembers(contract.GetType()))
            {
                if (string.IsNullOrEmpty((string)DataContractMembers.Read(contract, method)))
                {
                    DataContractMembers.Write(contract, method, SysOperationHelper.base64Encode(new Query(query).pack()));
                }
            }
        }

        /// <summary>Dialog (with the start's values), validation, then the service method.</summary>
        public virtual void startOperation()
        {
            MethodInfo method = ServiceMethod();
            object[] arguments = method.GetParameters().Select(p => getDataContractObject(p.Name)).ToArray();
            // The stub's dialog can't be cancelled. It always ends as if OK were pressed, so the
            // contracts take the start's values. With the host, a user can cancel the dialog, and
            // the operation does not run.
            if (showDialog)
            {
                foreach (object contract in arguments) Dialog(contract);
            }
            foreach (object contract in arguments)
            {
                if (contract is SysOperationValidatable validatable && !validatable.validate())
                {
                    return;
                }
            }
            if (showDialog)
            {
                foreach (object contract in arguments) SysLastValue.Save(GetType().Name, contract);
            }
            object service = Activator.CreateInstance(method.DeclaringType);
            try
            {
                method.Invoke(service, arguments);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// The dialog of a contract: its UI builder (the contract's SysOperationContractProcessing,
        /// or the automatic one) builds a field per data member, the start's values are entered as
        /// a user would, and with OK the fields' values go back into the contract.
        /// </summary>
        private void Dialog(object contract)
        {
            string builderName = contract.GetType().GetCustomAttribute<SysOperationContractProcessingAttribute>()?.UIBuilderClass;
            Type builderType = builderName == null ? typeof(SysOperationAutomaticUIBuilder) : XppTypes.Application(builderName);
            var builder = (SysOperationAutomaticUIBuilder)Activator.CreateInstance(builderType, new object[] { null, this, caption() });
            builder.Contract = contract;
            builder.build();
            builder.postBuild();
            foreach (var value in DialogInput.Values)
            {
                DialogField field = builder.bindInfo().Fields.FirstOrDefault(f => string.Equals(f.Parm.Name, value.Key, StringComparison.OrdinalIgnoreCase));
                if (field != null && field.fieldControl().enabled()) field.Enter(Start.Parse(value.Value, field.Parm.GetParameters()[0].ParameterType));
            }
            foreach (DialogField field in builder.bindInfo().Fields)
            {
                Start.Output.AppendLine("Dialog field " + field.Parm.Name + ": " + PredefinedFunctions.ValueToString(field.value())
                    + (field.fieldControl().allowEdit() ? "" : ", read-only") + (field.fieldControl().enabled() ? "" : ", disabled") + (field.fieldControl().mandatory() ? ", mandatory" : ""));
                DataContractMembers.Write(contract, field.Parm, ValueConverter.To(field.value(), field.Parm.GetParameters()[0].ParameterType));
            }
            ApplyRanges(contract);
        }

        private static void ApplyRanges(object contract)
        {
            foreach (var (method, _) in DataContractMembers.QueryMembers(contract.GetType()))
            {
                if (DialogInput.Ranges.Count == 0) break;
                var query = new Query(SysOperationHelper.base64Decode((string)DataContractMembers.Read(contract, method)));
                foreach (var range in DialogInput.Ranges)
                {
                    int dot = range.Key.IndexOf('.');
                    QueryBuildDataSource ds = query.dataSourceTable(PredefinedFunctions.Tablename2id(range.Key.Substring(0, dot)));
                    if (ds == null) continue;
                    int field = PredefinedFunctions.Fieldname2id(ds.table(), range.Key.Substring(dot + 1));
                    (ds.findRange(field) ?? ds.addRange(field)).value(range.Value);
                }
                DataContractMembers.Write(contract, method, SysOperationHelper.base64Encode(query.pack()));
            }
        }
    }

    public class SysOperationServiceBase : XppObjectBase
    {
    }

    /// <summary>The dialog of a data contract: a field per data member, bound to its parm method.</summary>
    public class SysOperationAutomaticUIBuilder : XppObjectBase
    {
        private SysOperationController operationController;
        private readonly SysOperationUIBindInfo binding = new SysOperationUIBindInfo();
        internal object Contract;

        public SysOperationAutomaticUIBuilder() { }
        public SysOperationAutomaticUIBuilder(XppObjectBase caller, SysOperationController controller, string caption) { operationController = controller; }

        public void @new(XppObjectBase caller, SysOperationController controller, string caption) => operationController = controller;
        public SysOperationController controller() => operationController;
        public object dataContractObject() => Contract;
        public SysOperationUIBindInfo bindInfo() => binding;

        /// <summary>Makes the dialog fields, each holding its data member's current value.</summary>
        public virtual void build()
        {
            foreach (var (method, _) in DataContractMembers.Members(Contract.GetType()).Where(m => m.Method.GetCustomAttribute<AifQueryTypeAttribute>() == null))
            {
                var field = new DialogField(this, method);
                field.value(DataContractMembers.Read(Contract, method));
                binding.Fields.Add(field);
            }
        }

        public virtual void postBuild() { }
    }

    public class SysOperationUIBindInfo
    {
        internal readonly List<DialogField> Fields = new List<DialogField>();

        public DialogField getDialogField(object contract, string parmMethodName) =>
            Fields.FirstOrDefault(f => string.Equals(f.Parm.Name, parmMethodName, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>A field of a dialog, with its control and the overrides of the control's methods.</summary>
    public class DialogField
    {
        private readonly FormControl control;
        private readonly Dictionary<string, (string Method, object Owner)> overrides = new Dictionary<string, (string, object)>();
        internal readonly MethodInfo Parm;

        internal DialogField(XppObjectBase owner, MethodInfo parm)
        {
            Parm = parm;
            Type type = parm.GetParameters()[0].ParameterType;
            control = type == typeof(string) ? new FormStringControl()
                : type == typeof(bool) || type == typeof(NoYes) ? new FormCheckBoxControl()
                : (FormControl)new FormValueControl();
        }

        public FormControl fieldControl() => control;
        public bool allowEdit(bool value) => control.allowEdit(value);
        public bool enabled(bool value) => control.enabled(value);

        public object value()
        {
            switch (control)
            {
                case FormStringControl text: return text.text();
                case FormCheckBoxControl check: return check.value() != 0;
                default: return ((FormValueControl)control).Value;
            }
        }

        public object value(object newValue)
        {
            switch (control)
            {
                case FormStringControl text: text.text(PredefinedFunctions.ValueToString(newValue)); break;
                case FormCheckBoxControl check: check.value(CastHelper.ToBoolean(newValue) ? 1 : 0); break;
                default: ((FormValueControl)control).Value = newValue; break;
            }
            return newValue;
        }

        public void registerOverrideMethod(string controlMethod, string method, object owner) => overrides[controlMethod] = (method, owner);

        /// <summary>What a user's entry does: the value goes into the control, then its modified override runs.</summary>
        internal void Enter(object newValue)
        {
            value(newValue);
            Call("modified");
        }

        /// <summary>Runs the override of a control method (such as lookup or modified) with the control.</summary>
        public object Call(string controlMethod)
        {
            if (!overrides.TryGetValue(controlMethod, out var handler)) return null;
            MethodInfo method = handler.Owner.GetType().GetMethod(handler.Method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return method.Invoke(handler.Owner, new object[] { control });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }
    }

    /// <summary>A lookup of a table's records shown for a control: the start prints its rows.</summary>
    public class SysTableLookup : XppObjectBase
    {
        private int tableId;
        private FormControl control;
        private Query lookupQuery;
        private readonly List<int> fields = new List<int>();

        public static SysTableLookup newParameters(int tableId, FormControl control) => new SysTableLookup { tableId = tableId, control = control };
        /// <summary>
        /// The returnItem flag is ignored in this stub, which only prints the rows of the chosen
        /// fields, while the host's lookup writes the chosen row's return field back into the
        /// control.
        /// </summary>
        public void addLookupfield(int fieldId, bool returnItem = false) => fields.Add(fieldId);
        public Query parmQuery(Query query) => lookupQuery = query;

        public void performFormLookup()
        {
            var run = new QueryRun(lookupQuery ?? new Query());
            Start.Output.AppendLine("Lookup " + IdRegistry.Name(tableId) + ":");
            while (run.next())
            {
                Common row = run.get(tableId);
                Start.Output.AppendLine("  " + string.Join("  ", fields.Select(f => PredefinedFunctions.ValueToString(row.getFieldValue(IdRegistry.Name(f))))));
            }
        }
    }

    /// <summary>The parm methods of data contracts: read with the flag true, stored with it false.</summary>
    public static class DataContractMembers
    {
        public static IEnumerable<(MethodInfo Method, string Name)> Members(Type type) =>
            type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Select(m => (m, m.GetCustomAttribute<DataMemberAttribute>()))
                .Where(p => p.Item2 != null && p.m.GetParameters().Length == 2)
                .Select(p => (p.m, p.Item2.Name ?? p.m.Name));

        public static IEnumerable<(MethodInfo Method, string Query)> QueryMembers(Type type) =>
            type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Select(m => (m, m.GetCustomAttribute<AifQueryTypeAttribute>()))
                .Where(p => p.Item2 != null && p.m.GetParameters().Length == 2)
                .Select(p => (p.m, p.Item2.QueryName));

        public static object Read(object contract, MethodInfo parm)
        {
            Type type = parm.GetParameters()[0].ParameterType;
            return parm.Invoke(contract, new[] { type.IsValueType ? Activator.CreateInstance(type) : null, true });
        }

        public static void Write(object contract, MethodInfo parm, object value) => parm.Invoke(contract, new[] { value, false });
    }

    /// <summary>The last values of a dialog, kept per controller in the database.</summary>
    public static class SysLastValue
    {
        /// <summary>
        /// The last values are kept under the controller name alone in this stub, while the host's
        /// SysLastValue also keys them by user and company.
        /// </summary>
        public static void Save(string controller, object contract)
        {
            var values = DataContractMembers.Members(contract.GetType())
                .Select(m => (m.Name, Value: DataContractMembers.Read(contract, m.Method)))
                .Where(m => m.Value is string || m.Value is Enum || (m.Value != null && m.Value.GetType().IsPrimitive))
                .ToDictionary(m => m.Name, m => PredefinedFunctions.ValueToString(ValueConverter.Normalize(m.Value)));
            var rows = Database.Rows("SysLastValue");
            rows.RemoveAll(r => Equals(r["Element"], controller));
            rows.Add(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                ["Element"] = controller,
                ["Value"] = JsonSerializer.Serialize(values),
                ["RecId"] = Database.NextRecId()
            });
        }

        public static void Load(string controller, object contract)
        {
            var row = Database.Rows("SysLastValue").FirstOrDefault(r => Equals(r["Element"], controller));
            if (row == null) return;
            var values = JsonSerializer.Deserialize<Dictionary<string, string>>((string)row["Value"]);
            foreach (var (method, name) in DataContractMembers.Members(contract.GetType()))
            {
                if (values.TryGetValue(name, out string text))
                {
                    DataContractMembers.Write(contract, method, Start.Parse(text, method.GetParameters()[0].ParameterType));
                }
            }
        }
    }

    public static class SysOperationHelper
    {
        public static string base64Encode(object[] packed) => Convert.ToBase64String(Encoding.UTF8.GetBytes(Containers.ToJson(packed)));
        public static object[] base64Decode(string text) => string.IsNullOrEmpty(text) ? new object[0] : Containers.FromJson(Encoding.UTF8.GetString(Convert.FromBase64String(text)));
    }
}

namespace Dynamics.AX.Application
{
    public enum SysOperationExecutionMode
    {
        Synchronous,
        Asynchronous,
        ReliableAsynchronous,
        ScheduledBatch
    }

    public class SysOperationServiceController : Microsoft.Dynamics.Ax.Xpp.SysOperationController
    {
    }
}
