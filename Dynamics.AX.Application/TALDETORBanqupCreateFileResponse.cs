/*
 * Holds the four values of a file-creation response (a document identifier, a file name, an upload
 * URL and a creation time) as a data contract whose wire names are id, filename, uploadurl and
 * createdate. Each value is reached through a parm method that both sets and returns its field.
 * The public parm method first runs any chain-of-command delegates registered in the nested helper
 * class, tracking how far each instance has got through the chain on a per-method stack, and then
 * calls the matching Impl method. The Impl method runs registered pre and post handlers around the
 * field assignment and writes trace and publisher-scope events. The __k_ properties let the .NET
 * data contract serializer read and write through the same parm methods.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [
    System.Runtime.Serialization.DataContractAttribute(),
    Dynamics.AX.Application.Attributes.DataContractAttribute()
    ]
    public partial class TALDETORBanqupCreateFileResponse : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Class ID that the static constructor assigns once per type. handle() returns it, so
        /// every instance reports the same value.
        /// </summary>
        [
        System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
        public static readonly int __k_TALDETORBanqupCreateFileResponseId;
    
        /// <summary>
        /// Backing field for parmFileId and the "id" data member. The field name and the parm name
        /// differ, so search for both when renaming.
        /// </summary>
        public string documentId;
        
        public string filename;
        
        public string uploadUrl;
        
        /// <summary>
        /// Stored as the platform utcdatetime. __k_parmCreatedDateTime converts it to and from
        /// System.DateTime through ValueUtc for serialization.
        /// </summary>
        public utcdatetime createdDateTime;
        
        /// <summary>
        /// Static event slots, one pre and one post handler per parm method. They are shared by all
        /// instances, and each is checked for null on every call, so an unsubscribed handler costs
        /// only that check.
        /// </summary>
        public static XppPrePostDelegate preParmFileIdHandler;
        
        public static XppPrePostDelegate postParmFileIdHandler;
        
        public static XppPrePostDelegate preParmFileNameHandler;
        
        public static XppPrePostDelegate postParmFileNameHandler;
        
        public static XppPrePostDelegate preParmUploadURLHandler;
        
        public static XppPrePostDelegate postParmUploadURLHandler;
        
        public static XppPrePostDelegate preParmCreatedDateTimeHandler;
        
        public static XppPrePostDelegate postParmCreatedDateTimeHandler;
        
        /// <summary>
        /// Maps a parm method name to a stack of chain positions for this instance. It is created
        /// lazily by getChainStack, and an entry is removed once its stack empties. This keeps the
        /// dictionary small and lets a nested call on the same instance keep its own position.
        /// </summary>
        [
        System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)
        ]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;
        
        /// <summary>
        /// Delegate shapes for the chain-of-command entries. Each takes the instance and the
        /// already resolved value but no _useCurrentValue flag, so extensions never see whether the
        /// caller passed an argument.
        /// </summary>
        public delegate utcdatetime ParmCreatedDateTimeDelegate(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse p0, utcdatetime p1);
        
        public delegate string ParmFileIdDelegate(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse p0, string p1);
        
        public delegate string ParmFileNameDelegate(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse p0, string p1);
        
        public delegate string ParmUploadURLDelegate(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse p0, string p1);
        
        [
        System.Diagnostics.DebuggerHidden()
        ]
        public TALDETORBanqupCreateFileResponse()
        {
            // All four fields start as the platform null string or null date-time rather than C#
            // null.
            this.__InitFields();
        }
        
        [
        System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")
        ]
        static TALDETORBanqupCreateFileResponse()
        {
            // Registers the type with the runtime and looks up its class ID by name. Both steps
            // happen once, before any instance or static member is used.
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORBanqupCreateFileResponse");
                TALDETORBanqupCreateFileResponse.__k_TALDETORBanqupCreateFileResponseId =
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORBanqupCreateFileResponse");
            }
            catch (Exception e)
            {
                // Any failure in registration or lookup surfaces as an ApplicationException that
                // wraps the cause. Because this is a static constructor, the type then fails to
                // initialize for the rest of the process.
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
            
        private void __InitFields()
        {
            // The same initializer runs from the constructor and from onDeserializing, so both
            // paths give the same null values for any member the payload lacks.
            this.documentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.filename = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.uploadUrl = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.createdDateTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
        }
        
        /// <summary>
        /// Returns the ID cached by the static constructor and does no lookup per call.
        /// </summary>
        public override int handle()
        {
            return TALDETORBanqupCreateFileResponse.__k_TALDETORBanqupCreateFileResponseId;
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute(),
        System.Diagnostics.DebuggerHidden(),
        Dynamics.AX.Application.Attributes.DataMemberAttribute("id")
        ]
        public virtual string parmFileId([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _documentId,[System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            // _useCurrentValue defaults to true when the caller omits it. In that case the
            // argument is replaced by the current field, so parmFileId() behaves as a getter that
            // rewrites the field with its own value.
            if (_useCurrentValue)
            {
                _documentId = this.documentId;
            }
            // Only when at least one chain-of-command delegate is registered does the call go
            // through the chain. Otherwise it goes straight to parmFileIdImpl with no stack
            // bookkeeping.
            if (TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.parmFileIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> m__id = null;
                try
                {
                    // Pushing 0 starts a new pass at the first registered delegate. If a delegate
                    // calls parmFileId again on the same instance, a second 0 is pushed, so the
                    // inner pass does not disturb the outer pass's position.
                    m__id = this.getChainStack("parmFileId");
                    m__id.Push(0);
                    
                    // nextParmFileId reads the position on top of this stack, picks the next
                    // matching delegate, and finally falls through to parmFileIdImpl once the
                    // delegates are exhausted.
                    return TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.nextParmFileId(this, _documentId, _useCurrentValue);
                }
                finally
                {
                    // Runs even if a delegate throws, so the stack never keeps a stale position
                    // that would make a later call on this instance skip delegates.
                    m__id.Pop();
                    if (m__id.Count <= 0)
                    {
                        // Dropping the empty stack means the next top-level call gets a fresh
                        // stack from getChainStack.
                        this.removeChainStack("parmFileId");
                    }
                }
            }
            // With no delegates registered, the already resolved value goes straight to the Impl
            // method.
            return this.parmFileIdImpl(_documentId, _useCurrentValue);
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()
        ]
        public string parmFileIdImpl([System.Runtime.InteropServices.InAttribute()] string _documentId,[System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            // xppPrePostArgs stays default unless a handler exists. The post branch below relies
            // on the outer block having created it whenever the post handler is set.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool _isFirst = default(bool);
            string ret;
            try
            {
                // Enter and exit trace events are paired through the finally block, so an exit
                // event is written even when a handler throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmFileId", 14u);
                // Only the call that actually entered the publisher scope leaves it in the finally
                // block. A nested entry that returns false leaves the scope open for its outer
                // caller.
                _isFirst = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    "class:TALDETORBanqupCreateFileResponse.parmFileId", 1, "ixsalio");
                if (TALDETORBanqupCreateFileResponse.preParmFileIdHandler != null ||
                        TALDETORBanqupCreateFileResponse.postParmFileIdHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupCreateFileResponse.preParmFileIdHandler != null)
                    {
                        // The pre handler receives the argument by name and may replace it. The
                        // value read back is what gets stored, so a pre handler can change what
                        // the field holds.
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        TALDETORBanqupCreateFileResponse.preParmFileIdHandler(xppPrePostArgs);
                        _documentId =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                    }
                }
                // _useCurrentValue is not read here. The public method has already resolved the
                // value, so this line always assigns, even on a get-style call.
                this.documentId = _documentId;
                ret = this.documentId;
                // The post handler sees the stored argument and the return value. It can replace
                // only the return value; the field keeps what was assigned above.
                if (null != TALDETORBanqupCreateFileResponse.postParmFileIdHandler)
                {
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupCreateFileResponse.postParmFileIdHandler(xppPrePostArgs);
                    // If the post handler sets a different return value, the caller gets that
                    // value while documentId keeps the earlier one, so the two can differ.
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmFileId", 14u);
                // Pairs with the EnterPublisherScope call above. Skipping this when _isFirst is
                // false keeps the outer scope active.
                if (_isFirst)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        "class:TALDETORBanqupCreateFileResponse.parmFileId", 1, "ixsalio");
                }
            }
            // Returns the post handler's value if one ran, otherwise the field just assigned.
            return ret;
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute(),
        System.Diagnostics.DebuggerHidden(),
        Dynamics.AX.Application.Attributes.DataMemberAttribute("filename")
        ]
        public virtual string parmFileName([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _filename,[System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            // As with parmFileId, leaving out the flag makes this a get-style call that reassigns
            // filename to itself.
            if (_useCurrentValue)
            {
                _filename = this.filename;
            }
            // The chain is entered only when a filename delegate is registered. Each parm method
            // has its own delegate list and its own stack key.
            if (TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.parmFileNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> m__id = null;
                try
                {
                    // The stack key "parmFileName" must match the key used by nextParmFileName and
                    // removeChainStack, or positions would be lost between the calls.
                    m__id = this.getChainStack("parmFileName");
                    m__id.Push(0);
                    
                    return TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.nextParmFileName(this, _filename, _useCurrentValue);
                }
                finally
                {
                    // Always pops the position pushed above, whether the chain returned normally
                    // or threw.
                    m__id.Pop();
                    if (m__id.Count <= 0)
                    {
                        this.removeChainStack("parmFileName");
                    }
                }
            }
            // Used when no delegate is registered.
            return this.parmFileNameImpl(_filename, _useCurrentValue);
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()
        ]
        public string parmFileNameImpl([System.Runtime.InteropServices.InAttribute()] string _filename,[System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool _isFirst = default(bool);
            string ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmFileName", 21u);
                _isFirst = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    "class:TALDETORBanqupCreateFileResponse.parmFileName", 1, "ixsalio");
                if (TALDETORBanqupCreateFileResponse.preParmFileNameHandler != null ||
                        TALDETORBanqupCreateFileResponse.postParmFileNameHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupCreateFileResponse.preParmFileNameHandler != null)
                    {
                        // The argument name "_filename" is the key pre handlers must use with
                        // getArg and setArg.
                        xppPrePostArgs.addArg("_filename", _filename);
                        TALDETORBanqupCreateFileResponse.preParmFileNameHandler(xppPrePostArgs);
                        _filename =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_filename"));
                    }
                }
                // Stores the value after any pre-handler change. _useCurrentValue is ignored here
                // as well.
                this.filename = _filename;
                ret = this.filename;
                if (null != TALDETORBanqupCreateFileResponse.postParmFileNameHandler)
                {
                    xppPrePostArgs.setArg("_filename", _filename);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupCreateFileResponse.postParmFileNameHandler(xppPrePostArgs);
                    // A post handler's return value is passed to the caller but is not written
                    // back to filename.
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmFileName", 21u);
                // Leaves the publisher scope only if this call entered it.
                if (_isFirst)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        "class:TALDETORBanqupCreateFileResponse.parmFileName", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute(),
        System.Diagnostics.DebuggerHidden(),
        Dynamics.AX.Application.Attributes.DataMemberAttribute("uploadurl")
        ]
        public virtual string parmUploadURL([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] string _uploadUrl,[System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            // With the flag at its default, the current uploadUrl replaces the argument.
            if (_useCurrentValue)
            {
                _uploadUrl = this.uploadUrl;
            }
            // Routes through the uploadUrl delegate chain only when that list is non-empty.
            if (TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.parmUploadURLList.Count > 0)
            {
                System.Collections.Generic.Stack<int> m__id = null;
                try
                {
                    m__id = this.getChainStack("parmUploadURL");
                    m__id.Push(0);
                    
                    // The chain helper returns either a delegate's result or, once the delegates
                    // are exhausted, parmUploadURLImpl's result.
                    return TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.nextParmUploadURL(this, _uploadUrl, _useCurrentValue);
                }
                finally
                {
                    // Keeps the per-instance stack balanced on both normal and exceptional exit.
                    m__id.Pop();
                    if (m__id.Count <= 0)
                    {
                        this.removeChainStack("parmUploadURL");
                    }
                }
            }
            // Used when no delegate is registered.
            return this.parmUploadURLImpl(_uploadUrl, _useCurrentValue);
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()
        ]
        public string parmUploadURLImpl([System.Runtime.InteropServices.InAttribute()] string _uploadUrl,[System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool _isFirst = default(bool);
            string ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmUploadURL", 28u);
                _isFirst = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    "class:TALDETORBanqupCreateFileResponse.parmUploadURL", 1, "ixsalio");
                if (TALDETORBanqupCreateFileResponse.preParmUploadURLHandler != null ||
                        TALDETORBanqupCreateFileResponse.postParmUploadURLHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupCreateFileResponse.preParmUploadURLHandler != null)
                    {
                        // Pre handlers see and may replace the value under the key "_uploadUrl".
                        xppPrePostArgs.addArg("_uploadUrl", _uploadUrl);
                        TALDETORBanqupCreateFileResponse.preParmUploadURLHandler(xppPrePostArgs);
                        _uploadUrl =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_uploadUrl"));
                    }
                }
                // The field takes the possibly rewritten value.
                this.uploadUrl = _uploadUrl;
                ret = this.uploadUrl;
                if (null != TALDETORBanqupCreateFileResponse.postParmUploadURLHandler)
                {
                    xppPrePostArgs.setArg("_uploadUrl", _uploadUrl);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupCreateFileResponse.postParmUploadURLHandler(xppPrePostArgs);
                    // The return value may differ from uploadUrl if the post handler replaced it.
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmUploadURL", 28u);
                // Leaves the publisher scope only if this call entered it.
                if (_isFirst)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        "class:TALDETORBanqupCreateFileResponse.parmUploadURL", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute(),
        System.Diagnostics.DebuggerHidden(),
        Dynamics.AX.Application.Attributes.DataMemberAttribute("createdate")
        ]
        public virtual utcdatetime parmCreatedDateTime([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute()] utcdatetime _createdDateTime,[System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            // With the flag at its default, the current createdDateTime replaces the argument.
            if (_useCurrentValue)
            {
                _createdDateTime = this.createdDateTime;
            }
            // Routes through the date-time delegate chain only when that list is non-empty.
            if (TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.parmCreatedDateTimeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> m__id = null;
                try
                {
                    m__id = this.getChainStack("parmCreatedDateTime");
                    m__id.Push(0);
                    
                    // Returns a delegate's result or, once the delegates are exhausted,
                    // parmCreatedDateTimeImpl's result.
                    return TALDETORBanqupCreateFileResponse.TALDETORBanqupCreateFileResponseCoCHelper.nextParmCreatedDateTime(this, _createdDateTime, _useCurrentValue);
                }
                finally
                {
                    // Keeps the stack balanced on both normal and exceptional exit.
                    m__id.Pop();
                    if (m__id.Count <= 0)
                    {
                        this.removeChainStack("parmCreatedDateTime");
                    }
                }
            }
            // Used when no delegate is registered.
            return this.parmCreatedDateTimeImpl(_createdDateTime, _useCurrentValue);
        }
        
        [
        System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()
        ]
        public utcdatetime parmCreatedDateTimeImpl([System.Runtime.InteropServices.InAttribute()] utcdatetime _createdDateTime,[System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool _isFirst = default(bool);
            utcdatetime ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmCreatedDateTime", 35u);
                _isFirst = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
                    "class:TALDETORBanqupCreateFileResponse.parmCreatedDateTime", 1, "ixsalio");
                if (TALDETORBanqupCreateFileResponse.preParmCreatedDateTimeHandler != null ||
                        TALDETORBanqupCreateFileResponse.postParmCreatedDateTimeHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORBanqupCreateFileResponse.preParmCreatedDateTimeHandler != null)
                    {
                        // The date-time goes into the args as an object and is converted back with
                        // ObjectToDateTime, so a pre handler must leave a value that conversion
                        // accepts.
                        xppPrePostArgs.addArg("_createdDateTime", _createdDateTime);
                        TALDETORBanqupCreateFileResponse.preParmCreatedDateTimeHandler(xppPrePostArgs);
                        _createdDateTime =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(
                                xppPrePostArgs.getArg("_createdDateTime"));
                    }
                }
                // The field takes the possibly rewritten value.
                this.createdDateTime = _createdDateTime;
                ret = this.createdDateTime;
                if (null != TALDETORBanqupCreateFileResponse.postParmCreatedDateTimeHandler)
                {
                    xppPrePostArgs.setArg("_createdDateTime", _createdDateTime);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    TALDETORBanqupCreateFileResponse.postParmCreatedDateTimeHandler(xppPrePostArgs);
                    // The post handler's return value is converted the same way. The field keeps
                    // the value assigned above.
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupCreateFileResponse.xpp",
                    "Dynamics.AX.Application.TALDETORBanqupCreateFileResponse::parmCreatedDateTime", 35u);
                // Leaves the publisher scope only if this call entered it.
                if (_isFirst)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
                        "class:TALDETORBanqupCreateFileResponse.parmCreatedDateTime", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Returns the position stack for one parm method name, creating the dictionary and the
        /// stack on first use. The same stack object is returned to the public parm method and to
        /// the chain helper, which is how they share the current position.
        /// </summary>
        private System.Collections.Generic.Stack<int> getChainStack(string _op)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> RetVal = null;
            // An existing stack means a chain for this method is already running on this instance,
            // for example a nested call from inside a delegate.
            if (this.chainStacks.TryGetValue(_op, out RetVal))
            {
                return RetVal;
            }
            // A stack created here is empty until the caller pushes a position. A next* helper
            // called outside a running chain therefore finds Count 0 and goes straight to the Impl
            // method.
            RetVal = new System.Collections.Generic.Stack<int>();
            this.chainStacks.Add(_op, RetVal);
            
            return RetVal;
        }
        
        /// <summary>
        /// Called only after getChainStack has created the dictionary, so chainStacks is non-null
        /// here.
        /// </summary>
        private void removeChainStack(string _op)
        {
            this.chainStacks.Remove(_op);
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            // Debugger-only view that lists the extension classes attached to this instance.
            // Hidden at root level so they appear inline.
            get
            {
                return
                   Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupCreateFileResponse), this);
            }
        }
        
        /// <summary>
        /// DataContractSerializer creates the object without running its constructor, so this hook
        /// resets the fields to platform null values before the payload is applied.
        /// </summary>
        [
        System.Runtime.Serialization.OnDeserializingAttribute()
        ]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext _context)
        {
            this.__InitFields();
        }
        
        /// <summary>
        /// Serialization reads and writes "id" through parmFileId rather than the field, so
        /// registered delegates and handlers also run during serialization.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
        public virtual string __k_parmFileId
        { 
            get
            {
                return this.parmFileId();
            }
            // Passes the value to parmFileId with _useCurrentValue left at its default.
            set
            {
                this.parmFileId( value);
            } 
        } 
        /// <summary>
        /// Same pattern for "filename", routed through parmFileName.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "filename")]
        public virtual string __k_parmFileName
        { 
            get
            {
                return this.parmFileName();
            }
            set
            {
                this.parmFileName( value);
            } 
        } 
        /// <summary>
        /// Same pattern for "uploadurl", routed through parmUploadURL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "uploadurl")]
        public virtual string __k_parmUploadURL
        { 
            get
            {
                return this.parmUploadURL();
            }
            set
            {
                this.parmUploadURL( value);
            } 
        } 
        /// <summary>
        /// Exposes "createdate" as a System.DateTime, because the serializer works with the .NET
        /// type rather than utcdatetime.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "createdate")]
        public virtual System.DateTime __k_parmCreatedDateTime
        { 
            get
            {
                // Reads through parmCreatedDateTime and unwraps the UTC value.
                return this.parmCreatedDateTime().ValueUtc;
            }
            set
            {
                // Wraps the incoming DateTime in a new utcdatetime via ValueUtc before passing it
                // on.
                this.parmCreatedDateTime( new utcdatetime()
                {
                    ValueUtc = value 
                } );
            } 
        }
        /// <summary>
        /// Holds the static registration lists that drive the chain of command. For each parm
        /// method there is a delegate list and a type list, which are read in parallel by index:
        /// the delegate at index i is used only for instances whose type equals, or derives from,
        /// the type at index i.
        /// </summary>
        public class TALDETORBanqupCreateFileResponseCoCHelper
        {
            /// <summary>
            /// Capacity 4 is only an initial size. The lists grow as more delegates are added, and
            /// the public parm methods test Count to decide whether to enter the chain.
            /// </summary>
            public static System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmFileIdDelegate> parmFileIdList = new System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmFileIdDelegate>(4);
            
            /// <summary>
            /// Must stay aligned with parmFileIdList, since the helper reads entry i of both lists
            /// for one delegate.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmFileIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmFileNameDelegate> parmFileNameList = new System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmFileNameDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> parmFileNameTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmUploadURLDelegate> parmUploadURLList = new System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmUploadURLDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> parmUploadURLTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmCreatedDateTimeDelegate> parmCreatedDateTimeList = new System.Collections.Generic.List<TALDETORBanqupCreateFileResponse.ParmCreatedDateTimeDelegate>(4);
            
            public static System.Collections.Generic.List<System.Type> parmCreatedDateTimeTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Advances the parmFileId chain one step for the given instance. Each delegate is
            /// expected to call back here to reach the next step, and the Impl method runs when no
            /// further delegate applies.
            /// </summary>
            [
            System.Diagnostics.DebuggerHidden(),
            ]
            public static string nextParmFileId(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse instance,string arg0,bool _useCurrentValue)
            {
                // Finds the stack that parmFileId pushed onto. The position on top is the index of
                // the next delegate to consider.
                System.Collections.Generic.Stack<int> ctx_ = instance.getChainStack("parmFileId");
                // Count 0 means no chain is running for this method on this instance, so the call
                // goes straight to parmFileIdImpl.
                if (ctx_ != null && parmFileIdList != null && ctx_.Count != 0)
                {
                    int index_;
                    // A position at or past the end of the list means every delegate has already
                    // run in this pass, so the block is skipped.
                    if ((index_ = ctx_.Peek()) < parmFileIdList.Count)
                    {
                        // Skips delegates registered for types this instance is not. For example,
                        // with types [Other, TALDETORBanqupCreateFileResponse] and an exact
                        // instance, position 0 moves to 1 and the second delegate is chosen.
                        while (index_ < parmFileIdTypeList.Count)
                        {
                            // IsSubclassOf is false for the type itself, hence the separate Equals
                            // test. An instance of a derived class also matches delegates
                            // registered for this class.
                            bool typ_ = instance.GetType().Equals(parmFileIdTypeList[index_]) ||
                                    instance.GetType().IsSubclassOf(parmFileIdTypeList[index_]);
                            if (typ_)
                            {
                                break;
                            }
                            index_++;
                        }
                        // The scan can run off the end without a match, in which case this branch
                        // is skipped and the Impl method is reached below.
                        if (index_ < parmFileIdList.Count)
                        {
                            TALDETORBanqupCreateFileResponse.ParmFileIdDelegate next_ = parmFileIdList[index_];
                            // Replacing the top with index_ + 1 before invoking the delegate means
                            // that when the delegate calls back, the next scan starts after it.
                            // Continuing the example above, the top becomes 2, which equals Count,
                            // so the callback goes straight to the Impl method.
                            ctx_.Pop();
                            ctx_.Push(index_ + 1);
                            // Only the instance and value are passed. The return value travels
                            // back up through every delegate that has run, so each can change it.
                            return next_.Invoke(instance, arg0);
                        }
                        // No matching delegate remains, so the top is set to the end of the scan.
                        // Any further calls in this pass fall through as well.
                        ctx_.Pop();
                        ctx_.Push(index_);
                    }
                }
                
                // Reached when the chain is empty, exhausted or has no match. This runs the
                // handlers and assigns the field with the value as it stands now.
                return instance.parmFileIdImpl(arg0, _useCurrentValue);
            }
            
            [
            System.Diagnostics.DebuggerHidden(),
            ]
            public static string nextParmFileName(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse instance,string arg0,bool _useCurrentValue)
            {
                // Same stepping logic for parmFileName, using its own stack key and lists.
                System.Collections.Generic.Stack<int> ctx_ = instance.getChainStack("parmFileName");
                if (ctx_ != null && parmFileNameList != null && ctx_.Count != 0)
                {
                    int index_;
                    // A position at or past the end means every filename delegate has run in this
                    // pass.
                    if ((index_ = ctx_.Peek()) < parmFileNameList.Count)
                    {
                        while (index_ < parmFileNameTypeList.Count)
                        {
                            // An instance matches entry i if its type is that type or derives from
                            // it.
                            bool typ_ = instance.GetType().Equals(parmFileNameTypeList[index_]) ||
                                    instance.GetType().IsSubclassOf(parmFileNameTypeList[index_]);
                            if (typ_)
                            {
                                break;
                            }
                            index_++;
                        }
                        if (index_ < parmFileNameList.Count)
                        {
                            TALDETORBanqupCreateFileResponse.ParmFileNameDelegate next_ = parmFileNameList[index_];
                            // Advances the position before the delegate runs, so its callback
                            // continues after it.
                            ctx_.Pop();
                            ctx_.Push(index_ + 1);
                            return next_.Invoke(instance, arg0);
                        }
                        // With no match left, the top is set to where the scan stopped.
                        ctx_.Pop();
                        ctx_.Push(index_);
                    }
                }
                
                // Reached when the chain is empty, exhausted or has no match; runs
                // parmFileNameImpl.
                return instance.parmFileNameImpl(arg0, _useCurrentValue);
            }
            
            [
            System.Diagnostics.DebuggerHidden(),
            ]
            public static string nextParmUploadURL(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse instance,string arg0,bool _useCurrentValue)
            {
                // Same stepping logic for parmUploadURL, using its own stack key and lists.
                System.Collections.Generic.Stack<int> ctx_ = instance.getChainStack("parmUploadURL");
                if (ctx_ != null && parmUploadURLList != null && ctx_.Count != 0)
                {
                    int index_;
                    if ((index_ = ctx_.Peek()) < parmUploadURLList.Count)
                    {
                        while (index_ < parmUploadURLTypeList.Count)
                        {
                            // An instance matches entry i if its type is that type or derives from
                            // it.
                            bool typ_ = instance.GetType().Equals(parmUploadURLTypeList[index_]) ||
                                    instance.GetType().IsSubclassOf(parmUploadURLTypeList[index_]);
                            if (typ_)
                            {
                                break;
                            }
                            index_++;
                        }
                        if (index_ < parmUploadURLList.Count)
                        {
                            TALDETORBanqupCreateFileResponse.ParmUploadURLDelegate next_ = parmUploadURLList[index_];
                            // Advances the position before the delegate runs.
                            ctx_.Pop();
                            ctx_.Push(index_ + 1);
                            return next_.Invoke(instance, arg0);
                        }
                        // With no match left, the top is set to where the scan stopped.
                        ctx_.Pop();
                        ctx_.Push(index_);
                    }
                }
                
                // Reached when the chain is empty, exhausted or has no match; runs
                // parmUploadURLImpl.
                return instance.parmUploadURLImpl(arg0, _useCurrentValue);
            }
            
            [
            System.Diagnostics.DebuggerHidden(),
            ]
            public static utcdatetime nextParmCreatedDateTime(Dynamics.AX.Application.TALDETORBanqupCreateFileResponse instance,utcdatetime arg0,bool _useCurrentValue)
            {
                // Same stepping logic for parmCreatedDateTime. Values pass through the chain as
                // utcdatetime.
                System.Collections.Generic.Stack<int> ctx_ = instance.getChainStack("parmCreatedDateTime");
                if (ctx_ != null && parmCreatedDateTimeList != null && ctx_.Count != 0)
                {
                    int index_;
                    if ((index_ = ctx_.Peek()) < parmCreatedDateTimeList.Count)
                    {
                        while (index_ < parmCreatedDateTimeTypeList.Count)
                        {
                            // An instance matches entry i if its type is that type or derives from
                            // it.
                            bool typ_ = instance.GetType().Equals(parmCreatedDateTimeTypeList[index_]) ||
                                    instance.GetType().IsSubclassOf(parmCreatedDateTimeTypeList[index_]);
                            if (typ_)
                            {
                                break;
                            }
                            index_++;
                        }
                        if (index_ < parmCreatedDateTimeList.Count)
                        {
                            TALDETORBanqupCreateFileResponse.ParmCreatedDateTimeDelegate next_ = parmCreatedDateTimeList[index_];
                            // Advances the position before the delegate runs.
                            ctx_.Pop();
                            ctx_.Push(index_ + 1);
                            return next_.Invoke(instance, arg0);
                        }
                        // With no match left, the top is set to where the scan stopped.
                        ctx_.Pop();
                        ctx_.Push(index_);
                    }
                }
                
                // Reached when the chain is empty, exhausted or has no match; runs
                // parmCreatedDateTimeImpl.
                return instance.parmCreatedDateTimeImpl(arg0, _useCurrentValue);
            }
        }
    }
}
