using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class TALDETORPeppolConnectorTypeAttribute : Microsoft.Dynamics.Ax.Xpp.SysAttributeXpp, SysExtensionIAttribute
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORPeppolConnectorTypeAttributeId;

        public TALDETORConnectorTypes connectorType = default(TALDETORConnectorTypes);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __CallIndexByEvent;
        public delegate string __ParmCacheKeyBodyMethod(TALDETORPeppolConnectorTypeAttribute _instance);

        public delegate bool __UseSingletonBodyMethod(TALDETORPeppolConnectorTypeAttribute _instance);

        public class TALDETORPeppolConnectorTypeAttributeCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORPeppolConnectorTypeAttribute.__ParmCacheKeyBodyMethod> parmCacheKeyList = new System.Collections.Generic.List<TALDETORPeppolConnectorTypeAttribute.__ParmCacheKeyBodyMethod>(4);

            public static System.Collections.Generic.List<System.Type> parmCacheKeyTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<TALDETORPeppolConnectorTypeAttribute.__UseSingletonBodyMethod> useSingletonList = new System.Collections.Generic.List<TALDETORPeppolConnectorTypeAttribute.__UseSingletonBodyMethod>(4);

            public static System.Collections.Generic.List<System.Type> useSingletonTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static string CoC_parmCacheKey(TALDETORPeppolConnectorTypeAttribute instance)
            {
                System.Collections.Generic.Stack<int> countStack = instance.CoC_getCountStack(@"parmCacheKey");

                if (countStack != null && parmCacheKeyList != null && countStack.Count != 0)
                {
                    int cocIndex = countStack.Peek();

                    while (cocIndex < parmCacheKeyTypeList.Count && !(instance.GetType().Equals(parmCacheKeyTypeList[cocIndex]) || instance.GetType().IsSubclassOf(parmCacheKeyTypeList[cocIndex])))
                    {
                        cocIndex++;
                    }

                    if (cocIndex < parmCacheKeyList.Count)
                    {
                        TALDETORPeppolConnectorTypeAttribute.__ParmCacheKeyBodyMethod __cocFunc = parmCacheKeyList[cocIndex];
                        TALDETORPeppolConnectorTypeAttribute cocParam0 = instance;
                        countStack.Pop();
                        countStack.Push(cocIndex + 1);
                        return __cocFunc(cocParam0);
                    }
                    else
                    {
                        countStack.Pop();
                        countStack.Push(cocIndex);
                    }
                }

                return instance.parmCacheKey_orig();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool CoC_useSingleton(TALDETORPeppolConnectorTypeAttribute instance)
            {
                System.Collections.Generic.Stack<int> countStack = instance.CoC_getCountStack(@"useSingleton");

                if (countStack != null && useSingletonList != null && countStack.Count != 0)
                {
                    int cocIndex = countStack.Peek();

                    while (cocIndex < useSingletonTypeList.Count && !(instance.GetType().Equals(useSingletonTypeList[cocIndex]) || instance.GetType().IsSubclassOf(useSingletonTypeList[cocIndex])))
                    {
                        cocIndex++;
                    }

                    if (cocIndex < useSingletonList.Count)
                    {
                        TALDETORPeppolConnectorTypeAttribute.__UseSingletonBodyMethod __cocFunc = useSingletonList[cocIndex];
                        TALDETORPeppolConnectorTypeAttribute cocParam0 = instance;
                        countStack.Pop();
                        countStack.Push(cocIndex + 1);
                        return __cocFunc(cocParam0);
                    }
                    else
                    {
                        countStack.Pop();
                        countStack.Push(cocIndex);
                    }
                }

                return instance.useSingleton_orig();
            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected internal TALDETORPeppolConnectorTypeAttribute()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        static TALDETORPeppolConnectorTypeAttribute()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"TALDETORPeppolConnectorTypeAttribute");
                __k_TALDETORPeppolConnectorTypeAttributeId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"TALDETORPeppolConnectorTypeAttribute");
            }
            catch (System.Exception ex__Reserved_Name)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex__Reserved_Name);
            }
        }

        private new void __InitFields()
        {
        }

        public override int handle()
        {
            return TALDETORPeppolConnectorTypeAttribute.__k_TALDETORPeppolConnectorTypeAttributeId;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(System.Type t)
        {
            return t == typeof(TALDETORPeppolConnectorTypeAttribute);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        public void @new([System.Runtime.InteropServices.In] TALDETORConnectorTypes _connectorType)
        {
            bool num = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORPeppolConnectorTypeAttribute.xpp", "Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute::new", 12U);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORPeppolConnectorTypeAttribute.new", 1, "ixsalio");

                base.newmethod();
                this.connectorType = _connectorType;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORPeppolConnectorTypeAttribute.xpp", "Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute::new", 12U);

                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORPeppolConnectorTypeAttribute.new", 1, "ixsalio");
                }
            }
        }

        public TALDETORPeppolConnectorTypeAttribute(TALDETORConnectorTypes _connectorType)
        {
            __InitFields();
            if (this.__shouldCallNew(typeof(TALDETORPeppolConnectorTypeAttribute)))
            {
                this.@new(_connectorType);
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCacheKey_public_eh_1;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCacheKey_public_eh_2;

        [System.Diagnostics.DebuggerHidden]
        public virtual string parmCacheKey()
        {
            if (TALDETORPeppolConnectorTypeAttribute.TALDETORPeppolConnectorTypeAttributeCoCHelper.parmCacheKeyList.Count <= 0)
            {
                return this.parmCacheKey_orig();
            }

            System.Collections.Generic.Stack<int> countStack = null;

            try
            {
                countStack = this.CoC_getCountStack(@"parmCacheKey");
                countStack.Push(0);
                return TALDETORPeppolConnectorTypeAttribute.TALDETORPeppolConnectorTypeAttributeCoCHelper.CoC_parmCacheKey(this);
            }
            finally
            {
                countStack.Pop();

                if (countStack.Count <= 0)
                {
                    this.CoC_removeCountStack(@"parmCacheKey");
                }
            }
        }

        public string parmCacheKey_orig()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool num = false;

            string __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORPeppolConnectorTypeAttribute.xpp", "Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute::parmCacheKey", 17U);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORPeppolConnectorTypeAttribute.parmCacheKey", 1, "ixsalio");

                if (TALDETORPeppolConnectorTypeAttribute.parmCacheKey_public_eh_1 != null || TALDETORPeppolConnectorTypeAttribute.parmCacheKey_public_eh_2 != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (TALDETORPeppolConnectorTypeAttribute.parmCacheKey_public_eh_1 != null)
                    {
                        TALDETORPeppolConnectorTypeAttribute.parmCacheKey_public_eh_1(xppPrePostArgs);
                    }
                }

                __result = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(@"%1;%2", new object[] { @"TALDETORPeppolConnectorTypeAttribute", Global.enum2Symbol(Global.enumName2Id(@"TALDETORConnectorTypes"), (int)this.connectorType) });

                if (TALDETORPeppolConnectorTypeAttribute.parmCacheKey_public_eh_2 != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(__result);
                    TALDETORPeppolConnectorTypeAttribute.parmCacheKey_public_eh_2(xppPrePostArgs);
                    __result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORPeppolConnectorTypeAttribute.xpp", "Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute::parmCacheKey", 17U);

                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORPeppolConnectorTypeAttribute.parmCacheKey", 1, "ixsalio");
                }
            }

            return __result;
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate useSingleton_public_eh_1;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate useSingleton_public_eh_2;

        [System.Diagnostics.DebuggerHidden]
        public virtual bool useSingleton()
        {
            if (TALDETORPeppolConnectorTypeAttribute.TALDETORPeppolConnectorTypeAttributeCoCHelper.useSingletonList.Count <= 0)
            {
                return this.useSingleton_orig();
            }

            System.Collections.Generic.Stack<int> countStack = null;

            try
            {
                countStack = this.CoC_getCountStack(@"useSingleton");
                countStack.Push(0);
                return TALDETORPeppolConnectorTypeAttribute.TALDETORPeppolConnectorTypeAttributeCoCHelper.CoC_useSingleton(this);
            }
            finally
            {
                countStack.Pop();

                if (countStack.Count <= 0)
                {
                    this.CoC_removeCountStack(@"useSingleton");
                }
            }
        }

        public bool useSingleton_orig()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool num = false;

            bool __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORPeppolConnectorTypeAttribute.xpp", "Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute::useSingleton", 22U);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORPeppolConnectorTypeAttribute.useSingleton", 1, "ixsalio");

                if (TALDETORPeppolConnectorTypeAttribute.useSingleton_public_eh_1 != null || TALDETORPeppolConnectorTypeAttribute.useSingleton_public_eh_2 != null)
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (TALDETORPeppolConnectorTypeAttribute.useSingleton_public_eh_1 != null)
                    {
                        TALDETORPeppolConnectorTypeAttribute.useSingleton_public_eh_1(xppPrePostArgs);
                    }
                }

                __result = false;

                if (TALDETORPeppolConnectorTypeAttribute.useSingleton_public_eh_2 != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(__result);
                    TALDETORPeppolConnectorTypeAttribute.useSingleton_public_eh_2(xppPrePostArgs);
                    __result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORPeppolConnectorTypeAttribute.xpp", "Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute::useSingleton", 22U);

                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORPeppolConnectorTypeAttribute.useSingleton", 1, "ixsalio");
                }
            }

            return __result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORPeppolConnectorTypeAttribute), this);
            }
        }

        private System.Collections.Generic.Stack<int> CoC_getCountStack(string _methodName)
        {
            if (this.__CallIndexByEvent == null)
            {
                this.__CallIndexByEvent = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> value;

            if (this.__CallIndexByEvent.TryGetValue(_methodName, out value))
            {
                return value;
            }

            value = new System.Collections.Generic.Stack<int>();
            this.__CallIndexByEvent.Add(_methodName, value);
            return value;
        }

        private void CoC_removeCountStack(string _methodName)
        {
            this.__CallIndexByEvent.Remove(_methodName);
        }
    }
}
