/*
 * Holds two X++ lists of document ids, serialized under the data member names "success" and
 * "failure". Each parm accessor acts as a getter when __useDefault is true, which is the default,
 * because it swaps the argument for the stored field. Otherwise it stores the list it was given.
 * When extensions are registered in the helper's static lists, the accessor pushes an index onto a
 * per-method stack and walks those extensions before reaching the matching Instance method. The
 * Instance methods trace entry and exit, run any pre and post event delegates, assign the field
 * and return it. The __k_ properties convert the lists to and from .NET lists for serialization.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	[System.Runtime.Serialization.DataContractAttribute]
	[global::Dynamics.AX.Application.Attributes.DataContractAttribute()]
	public partial class TALDETORBanqupCreateRefusalResponse : global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
        /// <summary>
        /// Set once by the static constructor from the class name, and returned by handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_TALDETORBanqupCreateRefusalResponseId;

        /// <summary>
        /// Unset until parmSuccess stores a list into it.
        /// </summary>
        private global::Microsoft.Dynamics.Ax.Xpp.List documentIdsSuccess;

        /// <summary>
        /// Unset until parmFailure stores a list into it.
        /// </summary>
        private global::Microsoft.Dynamics.Ax.Xpp.List documentIdsFailure;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORBanqupCreateRefusalResponse()
        {
            // Any failure while registering the type or looking up its id is rethrown as an
            // ApplicationException wrapping the cause, so type initialization fails.
            try
            {
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(nameof(TALDETORBanqupCreateRefusalResponse));
                __k_TALDETORBanqupCreateRefusalResponseId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupCreateRefusalResponse));
            }
            catch (global::System.Exception e)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        /// <summary>
        /// Has no body, but both the constructor and the deserialization callback call it.
        /// </summary>
        private void __InitFields()
        {
        }

        public override int handle()
        {
            return TALDETORBanqupCreateRefusalResponse.__k_TALDETORBanqupCreateRefusalResponseId;
        }
        /// <summary>
        /// Signature an extension of parmSuccess must have: it receives the instance and the list,
        /// but not the __useDefault flag.
        /// </summary>
        public delegate global::Microsoft.Dynamics.Ax.Xpp.List TALDETORBanqupCreateRefusalResponse_ParmSuccessMethod(global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse p0, global::Microsoft.Dynamics.Ax.Xpp.List p1);

        public delegate global::Microsoft.Dynamics.Ax.Xpp.List TALDETORBanqupCreateRefusalResponse_ParmFailureMethod(global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse p0, global::Microsoft.Dynamics.Ax.Xpp.List p1);

        /// <summary>
        /// Static event delegates shared by all instances. A null value means there are no
        /// subscribers, and the Instance methods check for that before building an argument object.
        /// </summary>
        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate TALDETORBanqupCreateRefusalResponse_ParmSuccessPreDelegate;

        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate TALDETORBanqupCreateRefusalResponse_ParmSuccessPostDelegate;

        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate TALDETORBanqupCreateRefusalResponse_ParmFailurePreDelegate;

        public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate TALDETORBanqupCreateRefusalResponse_ParmFailurePostDelegate;

        /// <summary>
        /// Maps a method name to a stack of indexes, one entry per active call of that method on
        /// this instance. Each index says which registered extension to try next. The dictionary is
        /// created lazily and entries are removed when their stack empties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>> __xppCallFrameDepths;

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
		public TALDETORBanqupCreateRefusalResponse()
		{
            this.__InitFields();
		}

        /// <summary>
        /// Keeps parallel static lists for each accessor: entry i of parmSuccessList is an
        /// extension delegate, and entry i of parmSuccessTypeList is the type it applies to. The
        /// lists are shared by all instances.
        /// </summary>
        public class TALDETORBanqupCreateRefusalResponseCoCHelper
        {
            /// <summary>
            /// The capacity of 4 is only an initial size, and the list grows as more entries are
            /// added.
            /// </summary>
            public static global::System.Collections.Generic.List<TALDETORBanqupCreateRefusalResponse_ParmSuccessMethod> parmSuccessList = new global::System.Collections.Generic.List<TALDETORBanqupCreateRefusalResponse_ParmSuccessMethod>(4);
            public static global::System.Collections.Generic.List<global::System.Type> parmSuccessTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETORBanqupCreateRefusalResponse_ParmFailureMethod> parmFailureList = new global::System.Collections.Generic.List<TALDETORBanqupCreateRefusalResponse_ParmFailureMethod>(4);
            public static global::System.Collections.Generic.List<global::System.Type> parmFailureTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public static global::Microsoft.Dynamics.Ax.Xpp.List Dynamics_AX_Application_TALDETORBanqupCreateRefusalResponse_ParmSuccessNext0(global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse instance, global::Microsoft.Dynamics.Ax.Xpp.List _documentIdsSuccess, bool __useDefault)
            {
                // Advances through the extension chain for parmSuccess. The top of this instance's
                // stack holds the index of the next extension to consider.
                System.Collections.Generic.Stack<int> xppCallFrameDepthStack = instance.__xppGetCallFrameDepthStack("parmSuccess");


                // An empty stack means no chain walk is in progress, so control drops to the
                // Instance method.
                if ((xppCallFrameDepthStack != null) && (TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessList != null) && xppCallFrameDepthStack.Count != 0)
                {
                    int i;
                    if ((i = xppCallFrameDepthStack.Peek()) < TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessList.Count)
                    {
                        // Skips extensions whose registered type is neither the instance's own
                        // type nor a base of it. For example, with registered types [A, B], an
                        // instance of a subclass of B and a top of 0: index 0 is skipped, and
                        // index 1 matches through IsSubclassOf.
                        while (i < TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessTypeList.Count && !instance.GetType().Equals(TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessTypeList[i]) && !instance.GetType().IsSubclassOf(TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessTypeList[i]))
                            i++;

                        // No applicable extension is left. Recording i makes any later call at
                        // this depth skip the search, and control falls to the Instance method.
                        if (i >= TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessList.Count)
                        {
                            xppCallFrameDepthStack.Pop();
                            xppCallFrameDepthStack.Push(i);
                        }
                        else
                        {
                            TALDETORBanqupCreateRefusalResponse_ParmSuccessMethod nextMethod = TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessList[i];

                            TALDETORBanqupCreateRefusalResponse nextInstance = instance;

                            global::Microsoft.Dynamics.Ax.Xpp.List nextDocumentIdsSuccess = _documentIdsSuccess;


                            // The top is set to i + 1 before invoking, so when this extension
                            // calls the next step, the search resumes after it. Continuing the
                            // example: B runs and the top becomes 2, so the next step reaches the
                            // Instance method.
                            xppCallFrameDepthStack.Pop();
                            xppCallFrameDepthStack.Push(i + 1);
                            return nextMethod.Invoke(nextInstance, nextDocumentIdsSuccess);
                        }
                    }
                }
                // Reached when every extension has been used or skipped. The __useDefault value
                // passed in here still controls nothing further, because the Instance method
                // ignores it.
                return instance.TALDETORBanqupCreateRefusalResponse_ParmSuccessInstance(_documentIdsSuccess, __useDefault);
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public static global::Microsoft.Dynamics.Ax.Xpp.List Dynamics_AX_Application_TALDETORBanqupCreateRefusalResponse_ParmFailureNext0(global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse instance, global::Microsoft.Dynamics.Ax.Xpp.List _documentIdsFailure, bool __useDefault)
            {
                // Same chain walk as for parmSuccess, using the "parmFailure" stack and the
                // failure lists.
                System.Collections.Generic.Stack<int> xppCallFrameDepthStack = instance.__xppGetCallFrameDepthStack("parmFailure");


                if ((xppCallFrameDepthStack != null) && (TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureList != null) && xppCallFrameDepthStack.Count != 0)
                {
                    int i;
                    if ((i = xppCallFrameDepthStack.Peek()) < TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureList.Count)
                    {
                        // Skips extensions registered for types that are neither the instance's
                        // type nor a base of it.
                        while (i < TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureTypeList.Count && !instance.GetType().Equals(TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureTypeList[i]) && !instance.GetType().IsSubclassOf(TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureTypeList[i]))
                            i++;

                        if (i >= TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureList.Count)
                        {
                            xppCallFrameDepthStack.Pop();
                            xppCallFrameDepthStack.Push(i);
                        }
                        else
                        {
                            TALDETORBanqupCreateRefusalResponse_ParmFailureMethod nextMethod = TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureList[i];

                            TALDETORBanqupCreateRefusalResponse nextInstance = instance;

                            global::Microsoft.Dynamics.Ax.Xpp.List nextDocumentIdsFailure = _documentIdsFailure;


                            // Advances the top past the chosen extension before invoking it, so a
                            // nested call continues with the following entry.
                            xppCallFrameDepthStack.Pop();
                            xppCallFrameDepthStack.Push(i + 1);
                            return nextMethod.Invoke(nextInstance, nextDocumentIdsFailure);
                        }
                    }
                }
                return instance.TALDETORBanqupCreateRefusalResponse_ParmFailureInstance(_documentIdsFailure, __useDefault);
            }
        }

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		[global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("success")]
        [global::Dynamics.AX.Application.Attributes.DataCollectionAttribute(global::Microsoft.Dynamics.Ax.Xpp.Types.String)]
		public virtual global::Microsoft.Dynamics.Ax.Xpp.List parmSuccess([System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.InAttribute()] global::Microsoft.Dynamics.Ax.Xpp.List _documentIdsSuccess, [System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool __useDefault)
		{
            // With the default true, the argument is replaced by the stored field, so the call
            // reads rather than writes. Pass false to store a new list.
            if (__useDefault)
            {
                _documentIdsSuccess = this.documentIdsSuccess;
            }
            // With no extensions registered, no call-depth stack is created at all.
            if (TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmSuccessList.Count <= 0)
            {
                return TALDETORBanqupCreateRefusalResponse_ParmSuccessInstance(_documentIdsSuccess, __useDefault);
            }

            System.Collections.Generic.Stack<int> xppCallFrameDepthStack = this.__xppGetCallFrameDepthStack("parmSuccess");
            // Each call pushes its own frame starting at index 0, so recursive or nested calls on
            // the same instance walk the chain independently.
            xppCallFrameDepthStack.Push(0);
            try
            {
                return TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.Dynamics_AX_Application_TALDETORBanqupCreateRefusalResponse_ParmSuccessNext0(this, _documentIdsSuccess, __useDefault);
            }
            finally
            {
                // Runs even when an extension or delegate throws, so the frame is always popped.
                // The dictionary entry is removed once no call of this method is active.
                xppCallFrameDepthStack.Pop();
                if (xppCallFrameDepthStack.Count <= 0)
                {
                    this.__xppRemoveCallFrameDepthStack("parmSuccess");
                }
            }
        }

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		public global::Microsoft.Dynamics.Ax.Xpp.List TALDETORBanqupCreateRefusalResponse_ParmSuccessInstance([global::System.Runtime.InteropServices.InAttribute()] global::Microsoft.Dynamics.Ax.Xpp.List _documentIdsSuccess, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool __useDefault)
		{
            // Stays null unless a pre or post delegate is set when checked below.
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppParameters = null;

            bool xppMethodExecutionPublisherScopeEntered = false;

            global::Microsoft.Dynamics.Ax.Xpp.List result;

			try
			{
                // Paired with the exit event in the finally block, so the exit is written even on
                // an exception.
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateRefusalResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse::parmSuccess", 13u);

                // The flag records whether the scope was entered, so the finally block leaves it
                // only in that case.
                xppMethodExecutionPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateRefusalResponse.parmSuccess", 1, "ixsalio");

                // The argument object is built when either delegate exists, so the post handler
                // can reuse it.
                if (global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmSuccessPreDelegate != null || global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmSuccessPostDelegate != null)
                {
                    xppParameters = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmSuccessPreDelegate != null)
                    {
                        xppParameters.addArg("_documentIdsSuccess", _documentIdsSuccess);

                        global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmSuccessPreDelegate(xppParameters);

                        // A pre handler may replace the list through the argument object, and the
                        // replaced value is what gets stored.
                        _documentIdsSuccess = (global::Microsoft.Dynamics.Ax.Xpp.List)xppParameters.getArg("_documentIdsSuccess");
                    }
                }

                // The field is written on every call. In getter mode this writes back the value
                // just read, unless a pre handler changed it.
                this.documentIdsSuccess = _documentIdsSuccess;

                result = this.documentIdsSuccess;

                // The post handler sees the final argument and the result, and may replace the
                // returned value. The stored field keeps the value assigned above.
                if (global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmSuccessPostDelegate != null)
                {
                    xppParameters.setArg("_documentIdsSuccess", _documentIdsSuccess);

                    xppParameters.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                    xppParameters.setReturnValue(result);

                    global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmSuccessPostDelegate(xppParameters);

                    result = (global::Microsoft.Dynamics.Ax.Xpp.List)xppParameters.getReturnValue();
                }
			}
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateRefusalResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse::parmSuccess", 13u);

                if (xppMethodExecutionPublisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateRefusalResponse.parmSuccess", 1, "ixsalio");
                }
            }

            return result;
        }

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		[global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::Dynamics.AX.Application.Attributes.DataMemberAttribute("failure")]
        [global::Dynamics.AX.Application.Attributes.DataCollectionAttribute(global::Microsoft.Dynamics.Ax.Xpp.Types.String)]
		public virtual global::Microsoft.Dynamics.Ax.Xpp.List parmFailure([System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.InAttribute()] global::Microsoft.Dynamics.Ax.Xpp.List _documentIdsFailure, [System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool __useDefault)
		{
            // As in parmSuccess, the default true turns the call into a read of the stored list.
            if (__useDefault)
            {
                _documentIdsFailure = this.documentIdsFailure;
            }
            // Without registered extensions, the call goes straight to the Instance method and no
            // stack is created.
            if (TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.parmFailureList.Count <= 0)
            {
                return TALDETORBanqupCreateRefusalResponse_ParmFailureInstance(_documentIdsFailure, __useDefault);
            }

            System.Collections.Generic.Stack<int> xppCallFrameDepthStack = this.__xppGetCallFrameDepthStack("parmFailure");
            // Starts a new frame at the first extension, independent of any other active call.
            xppCallFrameDepthStack.Push(0);
            try
            {
                return TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponseCoCHelper.Dynamics_AX_Application_TALDETORBanqupCreateRefusalResponse_ParmFailureNext0(this, _documentIdsFailure, __useDefault);
            }
            finally
            {
                // Always pops the frame, and drops the dictionary entry when the last active call
                // ends.
                xppCallFrameDepthStack.Pop();
                if (xppCallFrameDepthStack.Count <= 0)
                {
                    this.__xppRemoveCallFrameDepthStack("parmFailure");
                }
            }
        }

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public global::Microsoft.Dynamics.Ax.Xpp.List TALDETORBanqupCreateRefusalResponse_ParmFailureInstance([global::System.Runtime.InteropServices.InAttribute()] global::Microsoft.Dynamics.Ax.Xpp.List _documentIdsFailure, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool __useDefault)
        {
            // Same steps as the parmSuccess Instance method: trace, publisher scope, optional pre
            // delegate, store, optional post delegate.
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppParameters = null;

            bool xppMethodExecutionPublisherScopeEntered = false;

            global::Microsoft.Dynamics.Ax.Xpp.List result;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateRefusalResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse::parmFailure", 21u);

                xppMethodExecutionPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupCreateRefusalResponse.parmFailure", 1, "ixsalio");

                if (global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmFailurePreDelegate != null || global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmFailurePostDelegate != null)
                {
                    xppParameters = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmFailurePreDelegate != null)
                    {
                        xppParameters.addArg("_documentIdsFailure", _documentIdsFailure);

                        global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmFailurePreDelegate(xppParameters);

                        // The list read back here may have been replaced by the pre handler.
                        _documentIdsFailure = (global::Microsoft.Dynamics.Ax.Xpp.List)xppParameters.getArg("_documentIdsFailure");
                    }
                }

                // Written on every call, including getter mode.
                this.documentIdsFailure = _documentIdsFailure;

                result = this.documentIdsFailure;

                if (global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmFailurePostDelegate != null)
                {
                    xppParameters.setArg("_documentIdsFailure", _documentIdsFailure);

                    xppParameters.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                    xppParameters.setReturnValue(result);

                    global::Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse.TALDETORBanqupCreateRefusalResponse_ParmFailurePostDelegate(xppParameters);

                    // The post handler can change what is returned, but not the stored field.
                    result = (global::Microsoft.Dynamics.Ax.Xpp.List)xppParameters.getReturnValue();
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateRefusalResponse.xpp", "Dynamics.AX.Application.TALDETORBanqupCreateRefusalResponse::parmFailure", 21u);

                if (xppMethodExecutionPublisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupCreateRefusalResponse.parmFailure", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Never returns null: it creates the dictionary on first use, and creates an empty stack
        /// for a name not yet present.
        /// </summary>
        private global::System.Collections.Generic.Stack<int> __xppGetCallFrameDepthStack(string methodName)
        {
            if (this.__xppCallFrameDepths == null)
            {
                this.__xppCallFrameDepths = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>>();
            }
            global::System.Collections.Generic.Stack<int> stack;
            if (this.__xppCallFrameDepths.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new global::System.Collections.Generic.Stack<int>();
            this.__xppCallFrameDepths.Add(methodName, stack);
            return stack;
        }

        /// <summary>
        /// Called only after the outermost active call of that method has popped its frame.
        /// </summary>
        private void __xppRemoveCallFrameDepthStack(string methodName)
        {
            this.__xppCallFrameDepths.Remove(methodName);
        }

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal global::System.Object __Extensions
		{
			get
			{
				// Exposes the extensions applied to this object for debugger display.
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupCreateRefusalResponse), this);
			}
		}

        /// <summary>
        /// Data contract deserialization does not run constructors, so field initialization is
        /// repeated here.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        private void __OnDeserializing_Func(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.__InitFields();
        }

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "success")]
		public virtual global::System.Collections.Generic.List<object> __k_parmSuccess
		{
			get
			{
				// Calls parmSuccess with defaults, which reads the stored list, and converts it to
				// a List<object>.
				return Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<object>(parmSuccess());
			}
			set
			{
				// Converts the incoming .NET list to an X++ list of AnyType elements and passes it
				// to parmSuccess.
				parmSuccess(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<object>(value, global::Microsoft.Dynamics.Ax.Xpp.Types.AnyType));
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "failure")]
		public virtual global::System.Collections.Generic.List<object> __k_parmFailure
		{
			get
			{
				// Reads the stored failure list through parmFailure and converts it to a
				// List<object>.
				return Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<object>(parmFailure());
			}
			set
			{
				// Converts the incoming .NET list to an X++ list of AnyType elements and passes it
				// to parmFailure.
				parmFailure(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<object>(value, global::Microsoft.Dynamics.Ax.Xpp.Types.AnyType));
			}
		}
	}
}
