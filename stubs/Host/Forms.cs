// Stand-in for the host's forms runtime: FormRun with its data sources (a table, its query, the
// current record, create/write), data fields with allowEdit and modified(), controls made on demand
// by name, reference field lookups through their overrides, the extensions of data source methods
// (FormNestedElementsCoCSubscriptionsManager), and the design-time objects the generated forms touch
// in __InitializeExtDesign.
using System;
using Dynamics.AX.Application;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class FormRun : xFormRun
    {
    }

    /// <summary>What runs an application object, such as a form, with the Args it was given.</summary>
    public abstract class ObjectRun : XppObjectBase
    {
        public abstract xArgs args();
    }

    public class xFormRun : ObjectRun
    {
        protected xArgs formArgs;
        protected Form buildForm;

        public virtual void @new(xArgs args)
        {
            formArgs = args;
            buildForm = new Form(args?.name() ?? GetType().Name);
        }

        public Form form() => buildForm;
        public override xArgs args() => formArgs;

        private readonly List<FormDataSource> dataSources = new List<FormDataSource>();
        private readonly Dictionary<string, FormControl> controls = new Dictionary<string, FormControl>(StringComparer.OrdinalIgnoreCase);
        private bool initialized;

        public string Name => buildForm?.Name ?? GetType().Name;
        public string name() => Name;
        public IReadOnlyList<FormDataSource> DataSources => dataSources;
        public IReadOnlyDictionary<string, FormControl> Controls => controls;
        public bool Closed { get; private set; }
        public bool ClosedOk { get; private set; }

        public FormDesign design() => new FormDesign(this);
        public void RegisterXppILImplementation(string name) { }
        public void addDisplayMethod(string name, int a, int b, int c, int d, string dataSource, bool flag) { }
        public virtual int kernelhandle() => handle();
        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }

        /// <summary>Kernel init: members and data methods, then each data source's init.</summary>
        public virtual void init()
        {
            if (initialized) return;
            initialized = true;
            __InitMember();
            __InitDataMethods();
            foreach (FormDataSource ds in dataSources.ToList()) ds.init();
        }

        /// <summary>Kernel run: each data source reads its rows and the first becomes active.</summary>
        public virtual void run()
        {
            if (!initialized) init();
            foreach (FormDataSource ds in dataSources.ToList()) ds.executeQuery();
        }

        public virtual void close() => Closed = true;

        public virtual void closeOk()
        {
            ClosedOk = true;
            close();
        }

        public FormDataSource dataSource() => dataSources.Count > 0 ? dataSources[0] : null;
        public FormDataSource dataSource(int index) => index >= 1 && index <= dataSources.Count ? dataSources[index - 1] : null;
        public FormDataSource dataSource(string name) => dataSource((object)name);

        /// <summary>A data source by name or number; one over the table of that name is made on demand.</summary>
        public FormDataSource dataSource(object nameOrIndex)
        {
            if (nameOrIndex is int index) return dataSource(index);
            string name = Convert.ToString(nameOrIndex);
            FormDataSource ds = dataSources.FirstOrDefault(d => string.Equals(d.name(), name, StringComparison.OrdinalIgnoreCase));
            if (ds != null) return ds;
            Type table = XppTypes.Application(buildForm.DataSourceTable(name));
            if (table == null || !typeof(Common).IsAssignableFrom(table)) return null;
            ds = CreateDataSource(name);
            ds.Setup(this, name, table);
            dataSources.Add(ds);
            if (initialized) ds.init();
            return ds;
        }

        /// <summary>The form's own data source class: nested, named after the data source, or its only one.</summary>
        private FormDataSource CreateDataSource(string name)
        {
            Type[] nested = GetType().GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)
                .Where(t => typeof(FormDataSource).IsAssignableFrom(t)).ToArray();
            Type type = nested.FirstOrDefault(t => t.Name == name || t.Name == name + "FormDataSource")
                ?? (nested.Length == 1 && dataSources.Count == 0 ? nested[0] : null);
            return type == null
                ? new FormDataSource()
                : (FormDataSource)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this }, null);
        }

        public int controlId(string name) => PredefinedFunctions.ClassName2Id("control:" + name);

        public FormControl control(int id) => controlByName(IdRegistry.Name(id).Substring("control:".Length));

        /// <summary>A control by name, made on demand with the type of the form member of that name.</summary>
        public FormControl controlByName(string name)
        {
            if (!controls.TryGetValue(name, out FormControl control))
            {
                MemberInfo member = GetType().GetMember(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase).FirstOrDefault();
                Type type = (member as FieldInfo)?.FieldType ?? (member as PropertyInfo)?.PropertyType;
                control = type != null && typeof(FormControl).IsAssignableFrom(type) && !type.IsAbstract
                    ? (FormControl)Activator.CreateInstance(type)
                    : new FormControl();
                control.Setup(this, name);
                controls[name] = control;
            }
            return control;
        }
    }

    /// <summary>The running form's design: its controls by name.</summary>
    public class FormDesign
    {
        private readonly xFormRun formRun;
        internal FormDesign(xFormRun formRun) { this.formRun = formRun; }
        public FormControl controlName(string name) => formRun.controlByName(name);
    }

    public class FormObjectSet : XppObjectBase
    {
        public FormObjectSet() { }
        public FormObjectSet(IntPtr nativeHandle) { }
        public virtual Common cursor() => null;
    }

    public class FormDataSource : FormObjectSet
    {
        private xFormRun owner;
        private string dsName;
        private Type tableType;
        private Query dsQuery;
        private QueryRun dsQueryRun;
        private readonly List<Common> rows = new List<Common>();
        private readonly Dictionary<string, FormDataObject> fields = new Dictionary<string, FormDataObject>(StringComparer.OrdinalIgnoreCase);
        private Common current;
        private bool editAllowed = true;
        private bool isNew;

        public FormDataSource() { }
        public FormDataSource(IntPtr nativeHandle) : base(nativeHandle) { }

        internal void Setup(xFormRun form, string name, Type table)
        {
            owner = form;
            dsName = name;
            tableType = table;
            dsQuery = new Query();
            dsQuery.addDataSource(PredefinedFunctions.Tablename2id(table.Name));
            current = (Common)Activator.CreateInstance(table);
        }

        public string name() => dsName;
        public xFormRun formRun() => owner;
        public int table() => PredefinedFunctions.Tablename2id(tableType.Name);
        public Query query() => dsQuery;
        public QueryRun queryRun() => dsQueryRun;
        public override Common cursor() => current;
        public IReadOnlyList<Common> Rows => rows;

        /// <summary>The records marked in the grid; the selection a list page hands to its menu items.</summary>
        public IReadOnlyList<Common> Marked { get; private set; } = new List<Common>();

        /// <summary>A data source of a list page showing the given records, all marked.</summary>
        public static FormDataSource OverRecords(Type table, List<Common> records)
        {
            var ds = new FormDataSource { tableType = table, dsName = table.Name, Marked = records };
            ds.rows.AddRange(records);
            ds.current = records[0];
            return ds;
        }
        public IReadOnlyDictionary<string, FormDataObject> Fields => fields;
        public bool IsNew => isNew;

        public virtual void init() { }

        /// <summary>Kernel active: the current record changed. Overrides call it through their super call.</summary>
        public virtual int active() => 1;
        public virtual int __nc17c2e91d92137fa308bd418() => active();
        /// <summary>The bodies of init and of the display method logText under the names that data sources override.</summary>
        public virtual void __nedf5550e2b3a412e32b4d4bc() { }
        public virtual string logText(Common _staging) => "";
        public virtual string __n1aaeb2996232859e971530e8(Common _staging) => "";

        public bool allowEdit(bool value) => editAllowed = value;
        public bool allowEdit() => editAllowed;

        /// <summary>Reads the rows of the query; a parameters table gets its record through its find.</summary>
        public virtual void executeQuery()
        {
            rows.Clear();
            dsQueryRun = new QueryRun(dsQuery);
            while (dsQueryRun.next())
            {
                rows.Add(dsQueryRun.get(table()).data());
            }
            MethodInfo parameterFind = tableType.GetMethod("find", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (rows.Count == 0 && parameterFind != null && tableType.GetProperty("key", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null)
            {
                Common record = (Common)parameterFind.Invoke(null, null);
                if (record.RecId != 0) rows.Add(record.data());
            }
            isNew = false;
            SetCurrent(rows.FirstOrDefault());
        }

        public void research() => executeQuery();
        public void refresh() { }
        public void reread()
        {
            Common fresh = rows.FirstOrDefault(r => r.RecId == current.RecId);
            if (fresh != null) current.data(fresh);
        }

        /// <summary>The data source keeps one cursor buffer; a row becoming current is copied into it.</summary>
        private void SetCurrent(Common record)
        {
            if (record == null) current.Clear();
            else current.data(record);
            active();
        }

        /// <summary>Makes the row with this RecId the current one.</summary>
        public bool findRecord(Common record)
        {
            Common found = rows.FirstOrDefault(r => r.RecId == record.RecId);
            if (found == null) return false;
            SetCurrent(found);
            return true;
        }


        /// <summary>A new record with the table's initValue defaults becomes the current one.</summary>
        public virtual void create()
        {
            current.Clear();
            current.initValue();
            isNew = true;
            active();
        }

        /// <summary>Saves the current record when validateWrite accepts it.</summary>
        public virtual bool write()
        {
            if (!current.validateWrite()) return false;
            if (isNew) current.insert();
            else current.update();
            isNew = false;
            int index = rows.FindIndex(r => r.RecId == current.RecId);
            if (index >= 0) rows[index] = current.data();
            else rows.Insert(0, current.data());
            return true;
        }

        public virtual void delete()
        {
            if (current.validateDelete())
            {
                current.delete();
                rows.RemoveAll(r => r.RecId == current.RecId);
                SetCurrent(rows.FirstOrDefault());
            }
        }

        /// <summary>The data field of the current record; the form's field class where one is registered.</summary>
        public FormDataObject @object(int fieldId)
        {
            string field = IdRegistry.Name(fieldId);
            if (!fields.TryGetValue(field, out FormDataObject dataObject))
            {
                Type type = owner.form().DataFieldClass(dsName, field, owner.GetType());
                dataObject = type == null
                    ? new FormDataObject()
                    : (FormDataObject)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, owner }, null);
                dataObject.Setup(this, field);
                fields[field] = dataObject;
            }
            return dataObject;
        }

        public FormDataObject fieldByName(string name) => @object(PredefinedFunctions.Fieldname2id(table(), name));
    }

    /// <summary>A field of a data source: its edit permission and its modified event.</summary>
    public class FormDataObject : XppObjectBase
    {
        private FormDataSource dataSource;
        private string field;
        private bool editAllowed = true;

        public FormDataObject() { }
        public FormDataObject(IntPtr nativeHandle) { }

        internal void Setup(FormDataSource ds, string name)
        {
            dataSource = ds;
            field = name;
        }

        public string name() => field;
        public FormDataSource datasource() => dataSource;
        public bool allowEdit(bool value) => editAllowed = value;
        public bool allowEdit() => editAllowed;
        public virtual void modified() { }
        public virtual bool validate() => true;

        /// <summary>Overrides of the field's methods (such as lookupReference) by the form method of that name.</summary>
        public readonly Dictionary<string, string> Overrides = new Dictionary<string, string>();
        public void registerOverrideMethod(string method, string formMethod) => Overrides[method] = formMethod;

        /// <summary>
        /// What opening the lookup of a reference field does: the registered lookupReference
        /// override (a method of the form, or of an extension of it, taking the form) runs with the
        /// field's control and returns the record picked.
        /// </summary>
        public Common lookupReference()
        {
            if (!Overrides.TryGetValue("lookupReference", out string method)) return null;
            xFormRun form = dataSource.formRun();
            var control = new FormReferenceControl();
            control.Setup(form, field);
            MethodInfo own = form.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo extension = own != null ? null : XppTypes.All()
                .Where(t => t.GetCustomAttribute<global::Dynamics.AX.Application.Attributes.ExtensionOfAttribute>()?.Extended == form.Name)
                .Select(t => t.GetMethod(method, BindingFlags.Public | BindingFlags.Static)).FirstOrDefault(m => m != null)
                ?? throw new MissingMethodException(form.Name, method);
            try
            {
                return (Common)(own != null ? own.Invoke(form, new object[] { control }) : extension.Invoke(null, new object[] { form, control }));
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }

        /// <summary>What a user's edit does: the value goes into the record, then modified runs.</summary>
        public void setValue(object value)
        {
            dataSource.cursor().setFieldValue(field, value);
            if (validate()) modified();
        }
    }

    public class FormControl : XppObjectBase
    {
        private bool editAllowed = true;
        private bool isEnabled = true;
        private bool isVisible = true;
        private bool isMandatory;
        protected object controlValue;

        public xFormRun FormRun { get; private set; }
        public string ControlName { get; private set; }

        internal void Setup(xFormRun form, string name)
        {
            FormRun = form;
            ControlName = name;
        }

        public string name() => ControlName;
        public xFormRun formRun() => FormRun;
        public bool allowEdit(bool value) => editAllowed = value;
        public bool allowEdit() => editAllowed;
        public bool enabled(bool value) => isEnabled = value;
        public bool enabled() => isEnabled;
        public bool visible(bool value) => isVisible = value;
        public bool visible() => isVisible;
        public bool mandatory(object value) => isMandatory = CastHelper.ToBoolean(value);
        public bool mandatory() => isMandatory;
    }

    public class FormStringControl : FormControl
    {
        public string text(string value) { controlValue = value; return value; }
        public string text() => controlValue as string ?? "";
    }

    /// <summary>A control of a value other than text or a check box (numbers, dates, enums).</summary>
    public class FormValueControl : FormControl
    {
        public object Value { get => controlValue; set => controlValue = value; }
    }

    public class FormCheckBoxControl : FormControl
    {
        public int value(int value) { controlValue = value; return value; }
        public int value() => controlValue is int v ? v : 0;
        public bool @checked(bool on) => value(on ? 1 : 0) != 0;
        public bool @checked() => value() != 0;
    }

    public class FormTabPageControl : FormControl
    {
    }

    public class FormGridControl : FormControl
    {
    }

    public class FormGroupControl : FormControl
    {
    }

    public class FormReferenceControl : FormControl
    {
    }

    // ---- design time ---------------------------------------------------------------------------

    /// <summary>The form's design-time description: data sources and controls, made on demand.</summary>
    public class Form
    {
        private readonly FormBuildDesign buildDesign = new FormBuildDesign();
        private readonly Dictionary<string, FormBuildDataSource> buildDataSources = new Dictionary<string, FormBuildDataSource>(StringComparer.OrdinalIgnoreCase);

        public Form(string name) { Name = name; }

        public string Name { get; }
        public FormBuildDesign design() => buildDesign;

        public FormBuildDataSource dataSource(object dataSourceName)
        {
            string name = Convert.ToString(dataSourceName);
            if (!buildDataSources.TryGetValue(name, out FormBuildDataSource ds))
            {
                ds = new FormBuildDataSource(name);
                buildDataSources[name] = ds;
            }
            return ds;
        }

        internal string DataSourceTable(string name) => buildDataSources.TryGetValue(name, out FormBuildDataSource ds) ? ds.TableName : name;

        /// <summary>
        /// The class of a data field registered as "Forms.F+FormDataField.DS.FIELD": the host's name
        /// for the class FIELD that the form F nests.
        /// </summary>
        internal Type DataFieldClass(string dataSource, string field, Type formType)
        {
            if (!buildDataSources.TryGetValue(dataSource, out FormBuildDataSource ds) || !ds.FieldClasses.TryGetValue(field, out string registered))
            {
                return null;
            }
            string className = registered.Substring(registered.LastIndexOf('.') + 1);
            return formType.GetNestedType(className, BindingFlags.Public | BindingFlags.NonPublic);
        }
    }

    public class FormBuildDataSource
    {
        internal readonly Dictionary<string, string> FieldClasses = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public FormBuildDataSource(string name)
        {
            Name = name;
            TableName = name;
        }

        public string Name { get; }
        public string TableName { get; set; }
        public void RegisterXppDataFieldILImplementation(string field, string className) => FieldClasses[field] = className;
    }

    public class FormBuildControl
    {
        private readonly Dictionary<string, FormBuildControl> children = new Dictionary<string, FormBuildControl>(StringComparer.OrdinalIgnoreCase);
        private string controlName;

        public string name(string value) => controlName = value;
        public string name() => controlName;
        public void width(int value, int mode) { }

        public FormBuildControl control(object controlName)
        {
            string name = Convert.ToString(controlName);
            if (!children.TryGetValue(name, out FormBuildControl child))
            {
                child = new FormBuildControl();
                child.name(name);
                children[name] = child;
            }
            return child;
        }

        public FormBuildControl addControlEx(string type, string name, FormBuildControl before, bool flag)
        {
            FormBuildControl child = type == "QuickFilterControl" ? new QuickFilterControlBuild() : new FormBuildControl();
            child.name(name);
            children[name] = child;
            return child;
        }
    }

    public class FormBuildDesign : FormBuildControl
    {
    }

    public class QuickFilterControlBuild : FormBuildControl
    {
        public string targetControlName(string value) => value;
        public string defaultColumnName(string value) => value;
    }

    public class FormBuildGroupControl : FormBuildControl { }
    public class FormBuildStringControl : FormBuildControl { }
    public class FormBuildActionPaneControl : FormBuildControl { }
    public class FormBuildGridControl : FormBuildControl { }
    public class FormBuildComboBoxControl : FormBuildControl { }
    public class FormBuildTabControl : FormBuildControl { }
    public class FormBuildTabPageControl : FormBuildControl { }
    public class FormBuildIntControl : FormBuildControl { }
    public class FormBuildInt64Control : FormBuildControl { }
    public class FormBuildButtonGroupControl : FormBuildControl { }
    public class FormBuildFunctionButtonControl : FormBuildControl { }
    public class FormBuildDateTimeControl : FormBuildControl { }
    public class FormBuildCheckBoxControl : FormBuildControl { }

    public static class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string form) => _ => { };
    }

    public static class FormNestedElementsCoCSubscriptionsManager
    {
        private static readonly List<(string Form, string Type, string Element, int Kind, string Method)> registrations = new List<(string, string, string, int, string)>();

        public static void Register(string form, string type, string element, int kind, string method) => registrations.Add((form, type, element, kind, method));

        public static bool HasExtensionMethod(string method, string form, string element) =>
            registrations.Any(r => r.Method == method && r.Form == form && r.Element == element);

        public static void InitializeCoCState(object instance, string method, string form, string element) { }

        public static object MakeCoCNextCallOnNonOverridenMethod(string method, object[] args) => null;

        /// <summary>The calls running through their extensions: the classes still to run and the host's own method.</summary>
        private static readonly Stack<(string Method, List<Type> Extensions, Func<object> Body)> calls = new Stack<(string, List<Type>, Func<object>)>();

        /// <summary>A host method of a form's element: the registered extensions' static methods of that name, then the host's body.</summary>
        public static object Run(object instance, string method, string form, string element, Func<object> body)
        {
            List<Type> extensions = registrations.Where(r => r.Method == method && r.Form == form && r.Element == element)
                .Select(r => Type.GetType(r.Type) ?? throw new InvalidOperationException("No class " + r.Type + " extends " + form + "." + element + "." + method))
                .ToList();
            calls.Push((method, extensions, body));
            try
            {
                return MakeCoCNextCall(method, new[] { instance });
            }
            finally
            {
                calls.Pop();
            }
        }

        /// <summary>An extension's next call: the next extension, or the host's body after the last.</summary>
        public static object MakeCoCNextCall(string method, object[] args)
        {
            var call = calls.First(c => c.Method == method);
            if (call.Extensions.Count == 0) return call.Body();
            Type extension = call.Extensions[0];
            call.Extensions.RemoveAt(0);
            try
            {
                return extension.GetMethod(method, BindingFlags.Public | BindingFlags.Static).Invoke(null, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }
    }
}
