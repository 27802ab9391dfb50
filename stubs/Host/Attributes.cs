// Stand-in for the host's X++ attributes that the model's classes carry: data contracts and
// members (read by the JSON serializer and SysOperation), queries and collections of contract
// parameters, and the SysOperation dialog hints.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataContractAttribute : Attribute
    {
    }

    /// <summary>A data member: the JSON name of a parm method, the method's own name when none is given.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
        public DataMemberAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>The element type of a List member; Class members name their class.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class DataCollectionAttribute : Attribute
    {
        public DataCollectionAttribute(Types type, string className = null)
        {
            ItemType = type;
            ClassName = className;
        }

        public Types ItemType { get; }
        public string ClassName { get; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class AifCollectionTypeAttribute : Attribute
    {
        public AifCollectionTypeAttribute(string parameter, Types type, string className = null)
        {
            Parameter = parameter;
            ItemType = type;
            ClassName = className;
        }

        public string Parameter { get; }
        public Types ItemType { get; }
        public string ClassName { get; }
    }

    /// <summary>A contract parameter that holds a packed query of the named query.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AifQueryTypeAttribute : Attribute
    {
        public AifQueryTypeAttribute(string parameter, string queryName) { QueryName = queryName; }
        public string QueryName { get; }
    }

    /// <summary>The UI builder class of a contract's dialog.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SysOperationContractProcessingAttribute : Attribute
    {
        public SysOperationContractProcessingAttribute(string uiBuilderClass) { UIBuilderClass = uiBuilderClass; }
        public string UIBuilderClass { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SysOperationLabelAttribute : Attribute
    {
        public SysOperationLabelAttribute(string label) { Label = label; }
        public string Label { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SysOperationHelpTextAttribute : Attribute
    {
        public SysOperationHelpTextAttribute(string text) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SysOperationDisplayOrderAttribute : Attribute
    {
        public SysOperationDisplayOrderAttribute(string order) { Order = order; }
        public string Order { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class HookableAttribute : Attribute
    {
        public HookableAttribute(bool hookable) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExtensionOfAttribute : Attribute
    {
        public ExtensionOfAttribute(string extended) { Extended = extended; }
        public string Extended { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SuppressBPWarningAttribute : Attribute
    {
        public SuppressBPWarningAttribute(string rule, string reason) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SysClientCacheDataMethodAttribute : Attribute
    {
        public SysClientCacheDataMethodAttribute(bool cache) { }
    }
}
