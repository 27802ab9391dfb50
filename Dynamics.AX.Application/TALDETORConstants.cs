namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed class TALDETORConstants : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]public static readonly int __k_TALDETORConstantsId;private static string __k_PackageCodeBase;




        private static string __k_PackageCodeFR;[DebuggerHidden]public TALDETORConstants(){}                                               [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]static TALDETORConstants()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORConstants");__k_TALDETORConstantsId = PredefinedFunctions.ClassName2Id("TALDETORConstants");__InitConstantFields();
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        public static string PackageCodeBase { get { return __k_PackageCodeBase; } } public static string PackageCodeFR { get { return __k_PackageCodeFR; } }
        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_PackageCodeBase = "peppol-connect-base";__k_PackageCodeFR = "peppol-connect-fr";
        }
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized {
            get => CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORConstants).TypeHandle.Value, 1)));
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORConstants).TypeHandle.Value, 1), value); }
        }
        public override int handle() { return __k_TALDETORConstantsId; } [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORConstants), this); } }public class TALDETORConstantsCoCHelper
        {
            static TALDETORConstantsCoCHelper() { }
        }
    
    }
}
