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
        private bool loadFromSysLastValue;
        private bool showDialog = true;
        private bool showProgressForm;

        public void @new(string className, string methodName, SysOperationExecutionMode mode)
        {
            serviceClass = className;
            serviceMethod = methodName;
        }

        public string parmClassName() => serviceClass;
        public string parmMethodName() => serviceMethod;
        public bool parmLoadFromSysLastValue(bool value) => loadFromSysLastValue = value;
        public bool parmShowDialog(bool value) => showDialog = value;
        public bool parmShowDialog() => showDialog;
        public bool parmShowProgressForm(bool value) => showProgressForm = value;
        protected virtual string defaultCaption() => "";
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
            if (showDialog)
            {
                foreach (object contract in arguments) ApplyDialogInput(contract);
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

        private static void ApplyDialogInput(object contract)
        {
            foreach (var value in DialogInput.Values)
            {
                MethodInfo parm = contract.GetType().GetMethods().FirstOrDefault(m => string.Equals(m.Name, value.Key, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == 2);
                if (parm != null) DataContractMembers.Write(contract, parm, Start.Parse(value.Value, parm.GetParameters()[0].ParameterType));
            }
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
