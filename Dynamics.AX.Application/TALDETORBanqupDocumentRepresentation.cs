/*
 * Holds six values that describe a document as a serializable data contract: an id, a status, a
 * content type, a file name, and created and updated UTC times. Each value is read or written
 * through a pair of accessors. The public parmXxx method either walks a chain of registered
 * extensions or goes straight to its Internal body. The Internal body runs the static pre and post
 * handlers, stores the field and writes enter and exit traces. A nested helper keeps the extension
 * lists, and per-instance stacks keyed by accessor name record how far each call in progress has
 * got along its chain.
 */
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Defines the representation of a Banqup document.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORBanqupDocumentRepresentation : XppObjectBase
    {
        /// <summary>
        /// Assigned once in the static constructor and read back by handle(). A failed lookup
        /// aborts type initialization, so this field is not read with an unassigned value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupDocumentRepresentationId;

        /// <summary>
        /// The six fields are public, so code that writes them directly bypasses the accessors, the
        /// extension chain and the pre and post handlers.
        /// </summary>
        public string id;

        public string status;

        public string contentType;

        public string fileName;

        /// <summary>
        /// Serialized as a System.DateTime under the name createdAt, not createdDateTime, through
        /// __k_parmCreatedDateTime, which unwraps ValueUtc.
        /// </summary>
        public utcdatetime createdDateTime;

        /// <summary>
        /// Serialized as a System.DateTime under the name updatedAt, through
        /// __k_parmUpdatedDateTime.
        /// </summary>
        public utcdatetime updatedDateTime;

        #region declaration of delegates
        /// <summary>
        /// Optional pre and post handlers for each accessor. They are static, so a handler applies
        /// to every instance.
        /// </summary>
        public static XppPrePostDelegate XppClassPreParmId;

        /// <summary>
        /// When set, this runs after the id field has been stored, and whatever it puts as the
        /// return value is what the caller of parmId receives.
        /// </summary>
        public static XppPrePostDelegate XppClassPostParmId;

        public static XppPrePostDelegate XppClassPreParmStatus;

        public static XppPrePostDelegate XppClassPostParmStatus;

        public static XppPrePostDelegate XppClassPreParmContentType;

        public static XppPrePostDelegate XppClassPostParmContentType;

        public static XppPrePostDelegate XppClassPreParmFileName;

        public static XppPrePostDelegate XppClassPostParmFileName;

        public static XppPrePostDelegate XppClassPreParmCreatedDateTime;

        public static XppPrePostDelegate XppClassPostParmCreatedDateTime;

        public static XppPrePostDelegate XppClassPreParmUpdatedDateTime;

        public static XppPrePostDelegate XppClassPostParmUpdatedDateTime;
        #endregion declaration of delegates

        /// <summary>
        /// The constructor runs __InitFields, so a new instance starts with the runtime's null
        /// values instead of the C# defaults for string and struct fields.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public TALDETORBanqupDocumentRepresentation()
        {
            __InitFields();
        }

        /// <summary>
        /// The runtime class id is resolved once per process. If that fails, the type initializer
        /// throws, and every later use of this class fails with it.
        /// </summary>
        static TALDETORBanqupDocumentRepresentation()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupDocumentRepresentation");
                __k_TALDETORBanqupDocumentRepresentationId = PredefinedFunctions.ClassName2Id("TALDETORBanqupDocumentRepresentation");
            }
            catch (System.Exception exception)
            {
                // The original exception is kept as the inner exception, so the cause of the
                // failed id lookup stays visible behind the generic message.
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        #region Support code for access to locals of an outer method
        /// <summary>
        /// Null until an accessor first enters an extension chain on this instance. Keys are
        /// accessor names such as "parmId", and each frame on a stack is the index of the next
        /// extension to try.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __LocalsStackMap = null;

        /// <summary>
        /// Returns the per-instance stack for the named accessor, creating the map and the stack on
        /// first use. The stack depth equals the number of calls to that accessor in progress on
        /// this instance.
        /// </summary>
        private System.Collections.Generic.Stack<int> __GetLocalStack(string methodName)
        {

            // The map is created lazily, so instances whose accessors never find registered
            // extensions do not allocate it.
            if (__LocalsStackMap == null)
            {
                __LocalsStackMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> iStack;
            // An existing stack is reused, so a nested call to the same accessor pushes onto the
            // stack of the outer call instead of replacing it.
            if (!__LocalsStackMap.TryGetValue(methodName, out iStack))
            {
                iStack = new System.Collections.Generic.Stack<int>();
                // Each accessor has its own stack, so a chain running for parmStatus does not move
                // the position of a chain running for parmId on the same instance.
                __LocalsStackMap.Add(methodName, iStack);
            }

            return iStack;
        }

        /// <summary>
        /// Called only once the stack is empty, so no call in progress loses its frame.
        /// </summary>
        private void __ReleaseLocalStack(string methodName)
        {
            // Only the entry for this accessor is removed, and the map itself stays. The next
            // chain call creates a fresh stack through __GetLocalStack.
            __LocalsStackMap.Remove(methodName);
        }
        #endregion 

        /// <summary>
        /// Sets every member to the runtime's null string or null date-time. This gives a fresh
        /// instance and a deserialized one the same starting state.
        /// </summary>
        private void __InitFields()
        {
            // The runtime's null string, not a C# null, is what an unset string member holds, and
            // accessors that read an unset member return this value.
            id = PredefinedFunctions.GetNullString();
            status = PredefinedFunctions.GetNullString();
            contentType = PredefinedFunctions.GetNullString();
            fileName = PredefinedFunctions.GetNullString();
            // The two timestamps start at the runtime's null date-time, and the serialization
            // getters then expose that value's ValueUtc.
            createdDateTime = PredefinedFunctions.GetNullDateTime();
            updatedDateTime = PredefinedFunctions.GetNullDateTime();
        }

        /// <summary>
        /// Returns the class id resolved in the static constructor.
        /// </summary>
        public override int handle()
        {
            // Every instance returns the same value, because the id belongs to the class and not
            // to the object.
            return TALDETORBanqupDocumentRepresentation.__k_TALDETORBanqupDocumentRepresentationId;
        }

        /// <summary>
        /// Serves both as getter and setter. With useDefault true the passed value is replaced by
        /// the current field, so parmId() reads. Only parmId("A", false) stores "A". A call such as
        /// parmId("A") leaves useDefault true, so the field keeps its current value and that value
        /// is returned.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("id")]
        public virtual string parmId(string _id = default, bool useDefault = true)
        {
            // On a read the current field is passed down, so the Internal body writes the same
            // value back. A read therefore still runs the handlers and extensions, and a pre
            // handler can change the stored id even on a read.
            if (useDefault)
            {
                _id = this.id;
            }

            // Registered extensions take over the call. Each call pushes its own frame starting at
            // index 0, so a re-entrant or recursive parmId on the same instance walks the chain
            // independently of the outer call.
            if (TALDETORBanqupDocumentRepresentationCoCHelper.parmIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _localStack = null;

                try
                {
                    _localStack = __GetLocalStack("parmId");
                    // A new frame starts at index 0, the first registration. CallNextParmId
                    // advances it as each extension asks for the next one.
                    _localStack.Push(0);
                    // Example: with two registrations that both apply, this call runs index 0 and
                    // sets the frame to 1. That extension's next call runs index 1 and sets the
                    // frame to 2, and the following next call finds 2 equal to Count and runs
                    // parmIdInternal.
                    return TALDETORBanqupDocumentRepresentationCoCHelper.CallNextParmId(this, _id, useDefault);
                }
                finally
                {
                    // The frame is popped even if an extension throws. The stack is dropped once
                    // empty so the map holds only stacks for calls in progress.
                    _localStack.Pop();
                    if (_localStack.Count == 0) {
                        __ReleaseLocalStack("parmId");
                    }
                }

            }

            // With no extensions registered, the call goes straight to the base body without
            // touching the stack map.
            return parmIdInternal(_id, useDefault);
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmIdInternal(string _id,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefault)
        {
            // This stays null unless a pre or post handler is registered. Each later use sits
            // behind a null check of one of the two handlers.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            // Starts false, so if entering the publisher scope throws before the assignment, the
            // finally block does not try to leave a scope that was never entered.
            bool callEventHandler = false;

            try
            {
                // The trace is written before the scope and the handlers, so the exit trace in
                // finally matches it even if a handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmId", 16);
                // The scope is left in finally only if this call reports that it entered one. Both
                // the Enter and Leave calls must keep the same name and arguments.
                callEventHandler = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentRepresentation.parmId", 1, "ixsalio");

                // The handler fields are static and read at call time, so a handler registered or
                // removed between two calls takes effect on the next call.
                if (XppClassPreParmId != null || XppClassPostParmId != null)
                {
                    // The args object is created only when a pre or post handler exists. The post
                    // branch reuses it, so it is never null there.
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (XppClassPreParmId != null)
                    {
                        // The value is passed under the key "_id", and the read-back below uses
                        // the same key. Both keys must match, or the handler's change is lost.
                        xppPrePostArgs.addArg("_id", _id);
                        XppClassPreParmId(xppPrePostArgs);
                        // A pre handler may replace the incoming value, and the replacement is
                        // what gets stored.
                        _id = CastHelper.ObjectToString(xppPrePostArgs.getArg("_id"));
                    }
                }

                // The field is assigned before the post handler runs. A post handler that changes
                // the return value therefore changes only what the caller sees, not the stored
                // field.
                this.id = _id;

                // The return value is read back from the field and not from _id, so it reflects
                // exactly what was stored.
                System.String returnValue = this.id;

                if (XppClassPostParmId != null)
                {
                    // The post handler sees the stored value as the argument and the same value as
                    // the starting return value, and the call is marked as the post phase.
                    xppPrePostArgs.setArg("_id", _id);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    XppClassPostParmId(xppPrePostArgs);

                    // A post handler may override the returned value.
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }

                // Without a post handler this equals the stored field. With one, it is whatever
                // the handler left as the return value after conversion by
                // CastHelper.ObjectToString.
                return returnValue;
            }
            finally
            {
                // The exit trace runs on every path, including exceptions, so it pairs with the
                // enter trace above.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmId", 16);

                // Leaving the scope depends on what EnterPublisherScope returned, not on whether
                // handlers exist. The two are independent.
                if (callEventHandler)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentRepresentation.parmId", 1, "ixsalio");
                }

            }

        }

        /// <summary>
        /// Same read/write contract as parmId: parmStatus() reads, and parmStatus(value, false)
        /// stores value. The data member name is "status".
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("status")]
        public virtual string parmStatus(string _status = default, bool useDefault = true)
        {
            // A read passes the current status down, so the Internal body writes it back and
            // handlers still run.
            if (useDefault)
            {
                _status = this.status;
            }

            // The check reads the static parmStatus list. Registrations for other accessors do not
            // send this call through a chain.
            if (TALDETORBanqupDocumentRepresentationCoCHelper.parmStatusList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _localStack = null;

                try
                {
                    _localStack = __GetLocalStack("parmStatus");
                    // This frame belongs only to "parmStatus" on this instance and starts at the
                    // first registration.
                    _localStack.Push(0);
                    return TALDETORBanqupDocumentRepresentationCoCHelper.CallNextParmStatus(this, _status, useDefault);
                }
                finally
                {
                    // The pop pairs with the push above on every path, including an extension that
                    // throws.
                    _localStack.Pop();
                    if (_localStack.Count == 0) {
                        __ReleaseLocalStack("parmStatus");
                    }
                }

            }

            // Reached only when no status extension is registered at the time of the check.
            return parmStatusInternal(_status, useDefault);
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmStatusInternal(string _status,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefault)
        {
            // As in parmIdInternal, the args object exists only while a status handler is
            // registered.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool callEventHandler = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmStatus", 23);
                // Scope entry uses the parmStatus publisher name. LeavePublisherScope in finally
                // must use the same name and arguments.
                callEventHandler = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentRepresentation.parmStatus", 1, "ixsalio");

                if (XppClassPreParmStatus != null || XppClassPostParmStatus != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (XppClassPreParmStatus != null)
                    {
                        xppPrePostArgs.addArg("_status", _status);
                        XppClassPreParmStatus(xppPrePostArgs);
                        // A pre handler's replacement for "_status" is converted back to a string
                        // and becomes the value stored below.
                        _status = CastHelper.ObjectToString(xppPrePostArgs.getArg("_status"));
                    }
                }

                // The field is stored before the post handler, so that handler can change only the
                // returned value.
                this.status = _status;

                System.String returnValue = this.status;

                if (XppClassPostParmStatus != null)
                {
                    xppPrePostArgs.setArg("_status", _status);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    XppClassPostParmStatus(xppPrePostArgs);

                    // The post handler's return value is converted with CastHelper.ObjectToString
                    // before it is returned.
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                // The exit trace uses the same source path, method name and number as the enter
                // trace, so the two pair up.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmStatus", 23);

                if (callEventHandler)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentRepresentation.parmStatus", 1, "ixsalio");
                }

            }

        }

        /// <summary>
        /// Same read/write contract. parmContentType() reads, and parmContentType(value, false)
        /// stores. The value is carried under the member name "contentType".
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("contentType")]
        public virtual string parmContentType(string _contentType = default, bool useDefault = true)
        {
            // A read substitutes the current content type, which the Internal body then stores
            // again.
            if (useDefault)
            {
                _contentType = this.contentType;
            }

            // Only registrations in parmContentTypeList decide whether this call goes through the
            // chain.
            if (TALDETORBanqupDocumentRepresentationCoCHelper.parmContentTypeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _localStack = null;

                try
                {
                    _localStack = __GetLocalStack("parmContentType");
                    // The frame starts at index 0 of the content type registrations for this call.
                    _localStack.Push(0);
                    return TALDETORBanqupDocumentRepresentationCoCHelper.CallNextParmContentType(this, _contentType, useDefault);
                }
                finally
                {
                    _localStack.Pop();
                    if (_localStack.Count == 0) {
                        __ReleaseLocalStack("parmContentType");
                    }
                }

            }

            // The direct path when the content type chain is empty.
            return parmContentTypeInternal(_contentType, useDefault);
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmContentTypeInternal(string _contentType,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool callEventHandler = false;

            try
            {
                // The enter trace is written first, so it pairs with the exit trace in finally.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmContentType", 30);
                callEventHandler = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentRepresentation.parmContentType", 1, "ixsalio");

                if (XppClassPreParmContentType != null || XppClassPostParmContentType != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (XppClassPreParmContentType != null)
                    {
                        xppPrePostArgs.addArg("_contentType", _contentType);
                        XppClassPreParmContentType(xppPrePostArgs);
                        // The value a pre handler leaves under "_contentType" replaces the
                        // incoming value before storage.
                        _contentType = CastHelper.ObjectToString(xppPrePostArgs.getArg("_contentType"));
                    }
                }

                // The stored value is final once assigned. The post handler below does not write
                // to the field.
                this.contentType = _contentType;

                System.String returnValue = this.contentType;

                if (XppClassPostParmContentType != null)
                {
                    xppPrePostArgs.setArg("_contentType", _contentType);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    XppClassPostParmContentType(xppPrePostArgs);

                    // The post handler's result replaces only the returned content type.
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmContentType", 30);

                if (callEventHandler)
                {
                    // The scope is left under the same name used on entry, and only when entry
                    // reported true.
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentRepresentation.parmContentType", 1, "ixsalio");
                }

            }

        }

        /// <summary>
        /// Same read/write contract. parmFileName() reads, and parmFileName(value, false) stores.
        /// The value is serialized as "fileName".
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("fileName")]
        public virtual string parmFileName(string _fileName = default, bool useDefault = true)
        {
            // A read passes the current file name through the same store path as a write.
            if (useDefault)
            {
                _fileName = this.fileName;
            }

            // The chain runs only when at least one file name extension is registered.
            if (TALDETORBanqupDocumentRepresentationCoCHelper.parmFileNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _localStack = null;

                try
                {
                    _localStack = __GetLocalStack("parmFileName");
                    // Pushes the starting index for the file name chain on this instance.
                    _localStack.Push(0);
                    return TALDETORBanqupDocumentRepresentationCoCHelper.CallNextParmFileName(this, _fileName, useDefault);
                }
                finally
                {
                    _localStack.Pop();
                    if (_localStack.Count == 0) {
                        __ReleaseLocalStack("parmFileName");
                    }
                }

            }

            // The direct path when no file name extension is registered.
            return parmFileNameInternal(_fileName, useDefault);
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmFileNameInternal(string _fileName,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool callEventHandler = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmFileName", 37);
                callEventHandler = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentRepresentation.parmFileName", 1, "ixsalio");

                // The args object is built if either handler is present, because the post branch
                // reuses it.
                if (XppClassPreParmFileName != null || XppClassPostParmFileName != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (XppClassPreParmFileName != null)
                    {
                        xppPrePostArgs.addArg("_fileName", _fileName);
                        XppClassPreParmFileName(xppPrePostArgs);
                        // A pre handler can replace the file name. The replacement is converted to
                        // a string and stored.
                        _fileName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileName"));
                    }
                }

                // The field holds the pre-handler result, or the incoming value when there is no
                // pre handler.
                this.fileName = _fileName;

                System.String returnValue = this.fileName;

                if (XppClassPostParmFileName != null)
                {
                    xppPrePostArgs.setArg("_fileName", _fileName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    XppClassPostParmFileName(xppPrePostArgs);

                    // The post handler can alter only the file name returned to the caller.
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmFileName", 37);

                // Leave the publisher scope only if entering it returned true.
                if (callEventHandler)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentRepresentation.parmFileName", 1, "ixsalio");
                }

            }

        }

        /// <summary>
        /// Same read/write contract, for a utcdatetime. The data member name is "createdAt", not
        /// the field name.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("createdAt")]
        public virtual utcdatetime parmCreatedDateTime(utcdatetime _createdDateTime = default, bool useDefault = true)
        {
            // A read passes the current timestamp down, and it is stored again unchanged unless a
            // handler alters it.
            if (useDefault)
            {
                _createdDateTime = this.createdDateTime;
            }

            // The chain is used only when created-time extensions are registered.
            if (TALDETORBanqupDocumentRepresentationCoCHelper.parmCreatedDateTimeList.Count > 0)
            {

                System.Collections.Generic.Stack<int> _localStack = null;

                try
                {
                    _localStack = __GetLocalStack("parmCreatedDateTime");
                    // The frame for "parmCreatedDateTime" starts at the first registration.
                    _localStack.Push(0);
                    return TALDETORBanqupDocumentRepresentationCoCHelper.CallNextParmCreatedDateTime(this, _createdDateTime, useDefault);
                }
                finally
                {
                    _localStack.Pop();
                    if (_localStack.Count == 0) {
                        __ReleaseLocalStack("parmCreatedDateTime");
                    }
                }

            }

            // The direct path when no created-time extension is registered.
            return parmCreatedDateTimeInternal(_createdDateTime, useDefault);
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public utcdatetime parmCreatedDateTimeInternal(utcdatetime _createdDateTime,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool callEventHandler = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmCreatedDateTime", 44);
                callEventHandler = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentRepresentation.parmCreatedDateTime", 1, "ixsalio");

                if (XppClassPreParmCreatedDateTime != null || XppClassPostParmCreatedDateTime != null)
                {
                    // Created only when a created-time handler exists, and shared by the pre and
                    // post steps.
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (XppClassPreParmCreatedDateTime != null)
                    {
                        xppPrePostArgs.addArg("_createdDateTime", _createdDateTime);
                        XppClassPreParmCreatedDateTime(xppPrePostArgs);
                        // Handler arguments travel as objects, so the value is converted back with
                        // CastHelper.ObjectToDateTime and not ObjectToString.
                        _createdDateTime = CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_createdDateTime"));
                    }
                }

                // Stored before the post handler runs, so a post handler cannot change the stored
                // creation time.
                this.createdDateTime = _createdDateTime;

                utcdatetime returnValue = this.createdDateTime;

                if (XppClassPostParmCreatedDateTime != null)
                {
                    xppPrePostArgs.setArg("_createdDateTime", _createdDateTime);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    XppClassPostParmCreatedDateTime(xppPrePostArgs);

                    // The returned value goes through the same date-time conversion as the
                    // pre-handler argument.
                    returnValue = CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmCreatedDateTime", 44);

                if (callEventHandler)
                {
                    // The scope is left under the created-time publisher name used on entry.
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentRepresentation.parmCreatedDateTime", 1, "ixsalio");
                }

            }

        }

        /// <summary>
        /// Same read/write contract, for the update time, which is serialized as "updatedAt".
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("updatedAt")]
        public virtual utcdatetime parmUpdatedDateTime(utcdatetime _updatedDateTime = default, bool useDefault = true)
        {
            // A read substitutes the stored update time, which then passes through the store path.
            if (useDefault)
            {
                _updatedDateTime = this.updatedDateTime;
            }

            // Only update-time registrations route this call through the chain.
            if (TALDETORBanqupDocumentRepresentationCoCHelper.parmUpdatedDateTimeList.Count > 0)
            {

                System.Collections.Generic.Stack<int> _localStack = null;

                try
                {
                    _localStack = __GetLocalStack("parmUpdatedDateTime");
                    // The frame for "parmUpdatedDateTime" begins at index 0.
                    _localStack.Push(0);
                    return TALDETORBanqupDocumentRepresentationCoCHelper.CallNextParmUpdatedDateTime(this, _updatedDateTime, useDefault);
                }
                finally
                {
                    _localStack.Pop();
                    if (_localStack.Count == 0) {
                        __ReleaseLocalStack("parmUpdatedDateTime");
                    }
                }

            }

            // The direct path when no update-time extension is registered.
            return parmUpdatedDateTimeInternal(_updatedDateTime, useDefault);
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public utcdatetime parmUpdatedDateTimeInternal(utcdatetime _updatedDateTime,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool callEventHandler = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmUpdatedDateTime", 51);
                callEventHandler = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupDocumentRepresentation.parmUpdatedDateTime", 1, "ixsalio");

                if (XppClassPreParmUpdatedDateTime != null || XppClassPostParmUpdatedDateTime != null)
                {
                    // Built only if an update-time handler is present. The post branch relies on
                    // it being set here.
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (XppClassPreParmUpdatedDateTime != null)
                    {
                        xppPrePostArgs.addArg("_updatedDateTime", _updatedDateTime);
                        XppClassPreParmUpdatedDateTime(xppPrePostArgs);
                        // The pre-handler result is converted back to utcdatetime before storage.
                        _updatedDateTime = CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_updatedDateTime"));
                    }
                }

                // The stored update time is what the pre step produced. The post step cannot
                // change the field.
                this.updatedDateTime = _updatedDateTime;

                utcdatetime returnValue = this.updatedDateTime;

                if (XppClassPostParmUpdatedDateTime != null)
                {
                    xppPrePostArgs.setArg("_updatedDateTime", _updatedDateTime);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    XppClassPostParmUpdatedDateTime(xppPrePostArgs);

                    // The post handler's return value replaces only what the caller receives.
                    returnValue = CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
                }

                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORBanqupDocumentRepresentation.xpp", "Dynamics.AX.Application.TALDETORBanqupDocumentRepresentation::parmUpdatedDateTime", 51);

                if (callEventHandler)
                {
                    // Leave the scope only when entry reported true, using the same name and
                    // arguments.
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupDocumentRepresentation.parmUpdatedDateTime", 1, "ixsalio");
                }
            }

        }

        /// <summary>
        /// RootHidden shows the members of the returned object directly under this instance in the
        /// debugger, in place of a node for the property itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // The runtime helper looks up the extension state attached to this instance's type
                // and object, for debugger display only.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupDocumentRepresentation), this);
            }
        }

        /// <summary>
        /// Data contract deserialization does not run the constructor, so the fields are
        /// initialized here before members are read in.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void __OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Without this, members not present in the serialized data would keep the C# defaults
            // and not the runtime null values.
            __InitFields();
        }

        /// <summary>
        /// Serialization goes through the accessors, so registered extensions and event handlers
        /// also run while the object is serialized or deserialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmId
        {
            // The getter calls parmId() with useDefault true, so serializing reads through
            // extensions and handlers and also stores the field back.
            get
            {
                return parmId();
            }
            set
            {
                // Passing false makes the accessor store the value instead of reading.
                parmId(value, false);
            }
        }

        /// <summary>
        /// Serialized as "status", through parmStatus.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "status")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmStatus
        {
            get
            {
                // Reading for serialization runs the full parmStatus path, including handlers.
                return parmStatus();
            }
            set
            {
                // Deserialization stores through parmStatus with useDefault false, so extensions
                // may change what ends up in the field.
                parmStatus(value, false);
            }
        }

        /// <summary>
        /// Serialized as "contentType", through parmContentType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "contentType")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmContentType
        {
            get
            {
                return parmContentType();
            }
            set
            {
                // Stores the deserialized value through the content type accessor.
                parmContentType(value, false);
            }
        }

        /// <summary>
        /// Serialized as "fileName", through parmFileName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "fileName")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmFileName
        {
            get
            {
                return parmFileName();
            }
            set
            {
                // Stores the deserialized file name through the accessor.
                parmFileName(value, false);
            }
        }

        /// <summary>
        /// Exposed as System.DateTime so the serializer can handle it. The member name "createdAt"
        /// matches the DataMemberAttribute on parmCreatedDateTime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "createdAt")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmCreatedDateTime
        {
            get
            {
                // The getter returns only the ValueUtc part of the utcdatetime that the accessor
                // returns.
                return parmCreatedDateTime().ValueUtc;
            }
            set
            {
                // The incoming DateTime is wrapped as the UTC value of a utcdatetime before it is
                // stored.
                utcdatetime dateTimeValue = default(utcdatetime);
                // The DateTime is assigned as it arrives, with no conversion shown here before it
                // is stored.
                dateTimeValue.ValueUtc = value;
                parmCreatedDateTime(dateTimeValue, false);
            }
        }

        /// <summary>
        /// Serialized as "updatedAt", mirroring the created-time property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "updatedAt")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.DateTime __k_parmUpdatedDateTime
        {
            get
            {
                // Unwraps the accessor's utcdatetime to its UTC DateTime for output.
                return parmUpdatedDateTime().ValueUtc;
            }
            set
            {
                utcdatetime dateTimeValue = default(utcdatetime);
                // The deserialized DateTime becomes the ValueUtc of a fresh utcdatetime, which is
                // then stored with useDefault false.
                dateTimeValue.ValueUtc = value;
                parmUpdatedDateTime(dateTimeValue, false);
            }
        }

        /// <summary>
        /// Holds the registered extensions per accessor. The lists are static, so registrations are
        /// shared by all instances, while chain position is tracked per instance. The initial
        /// capacity of 4 is only a sizing hint.
        /// </summary>
        public class TALDETORBanqupDocumentRepresentationCoCHelper
        {
            /// <summary>
            /// The accessor's Count check reads this list directly, so adding an entry at any time
            /// routes later parmId calls through the chain.
            /// </summary>
            public static System.Collections.Generic.List<ParmIdDelegate> parmIdList = new System.Collections.Generic.List<ParmIdDelegate>(4);
            /// <summary>
            /// Parallel to parmIdList: the class whose instances the delegate at the same index
            /// applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// The status chain is kept separately from the id chain, with its own parallel type
            /// list below.
            /// </summary>
            public static System.Collections.Generic.List<ParmStatusDelegate> parmStatusList = new System.Collections.Generic.List<ParmStatusDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmStatusTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// The content type registrations, read by index together with parmContentTypeTypeList.
            /// </summary>
            public static System.Collections.Generic.List<ParmContentTypeDelegate> parmContentTypeList = new System.Collections.Generic.List<ParmContentTypeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmContentTypeTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// The file name registrations, paired with parmFileNameTypeList.
            /// </summary>
            public static System.Collections.Generic.List<ParmFileNameDelegate> parmFileNameList = new System.Collections.Generic.List<ParmFileNameDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmFileNameTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// The created-time registrations, paired with parmCreatedDateTimeTypeList.
            /// </summary>
            public static System.Collections.Generic.List<ParmCreatedDateTimeDelegate> parmCreatedDateTimeList = new System.Collections.Generic.List<ParmCreatedDateTimeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmCreatedDateTimeTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Each delegate list has a parallel type list: entry i in parmXxxList was registered
            /// for the class at entry i in parmXxxTypeList. CallNext reads both by the same index,
            /// so the two lists must always be added to and kept in step.
            /// </summary>
            public static System.Collections.Generic.List<ParmUpdatedDateTimeDelegate> parmUpdatedDateTimeList = new System.Collections.Generic.List<ParmUpdatedDateTimeDelegate>(4);
            /// <summary>
            /// The update-time type list, read by FindNextIndex for the update-time chain.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmUpdatedDateTimeTypeList = new System.Collections.Generic.List<System.Type>(4);

            /// <summary>
            /// An extension applies when the runtime type of the instance is its registered class
            /// or derives from it. An extension registered for a subclass is therefore skipped for
            /// a plain instance of this class.
            /// </summary>
            private static bool IsApplicable(TALDETORBanqupDocumentRepresentation instance, System.Type extensionType)
            {
                // GetType gives the runtime type, so a subclass instance matches extensions
                // registered for any of its base classes.
                System.Type instanceType = instance.GetType();
                // Example: extension registered for class B, instance of subclass S of B:
                // IsSubclassOf is true and the extension runs. Registered for S, instance of plain
                // B: both tests are false and it is skipped.
                return instanceType.Equals(extensionType) || instanceType.IsSubclassOf(extensionType);
            }

            /// <summary>
            /// Returns the first index at or after the given one whose registered class applies to
            /// the instance. If none applies, it returns typeList.Count, which callers treat as
            /// "chain exhausted".
            /// </summary>
            private static int FindNextIndex(TALDETORBanqupDocumentRepresentation instance, int index, System.Collections.Generic.List<System.Type> typeList)
            {
                // The bound is the type list's Count, so the lists being in step is what makes the
                // returned index valid for the delegate list.
                while (index < typeList.Count && !IsApplicable(instance, typeList[index]))
                {
                    index++;
                }
                return index;
            }

            [System.Diagnostics.DebuggerHidden]
            public static string CallNextParmId(TALDETORBanqupDocumentRepresentation instance, string _id, bool useDefault)
            {
                // The same per-instance stack the accessor pushed onto, looked up by the
                // accessor's name.
                System.Collections.Generic.Stack<int> localStack = instance.__GetLocalStack("parmId");
                // With no active frame, for example when called outside parmId, there is nothing
                // to continue, and the base implementation runs directly.
                if (localStack != null && parmIdList != null && localStack.Count != 0)
                {
                    // The top frame is the current call's position, and it is not affected by
                    // frames of outer calls below it.
                    int index = localStack.Peek();
                    // An index already at or past Count means this frame used up the chain
                    // earlier, so the base body runs.
                    if (index < parmIdList.Count)
                    {
                        // Skips registrations whose class does not apply. Example: types [S, B]
                        // for an instance of B, start 0: S is skipped, and 1 is returned.
                        index = FindNextIndex(instance, index, parmIdTypeList);
                        if (index < parmIdList.Count)
                        {
                            ParmIdDelegate next = parmIdList[index];
                            localStack.Pop();
                            // The frame moves past the chosen extension before it runs, so its own
                            // next call continues after it and does not repeat it.
                            localStack.Push(index + 1);
                            // The extension receives only the instance and the value; useDefault
                            // is not passed along this path.
                            return next(instance, _id);
                        }
                        // No applicable extension remains. The top is left at Count so any further
                        // next call in this frame also falls through to the base.
                        localStack.Pop();
                        // The top becomes Count, which the index check above treats as exhausted
                        // on any later call in this frame.
                        localStack.Push(index);
                    }
                }
                // This is the end of the chain, and also the path taken when the stack has no
                // frame.
                return instance.parmIdInternal(_id, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string CallNextParmStatus(TALDETORBanqupDocumentRepresentation instance, string _status, bool useDefault)
            {
                // Reads the status frame of this instance. Frames of other accessors are separate.
                System.Collections.Generic.Stack<int> localStack = instance.__GetLocalStack("parmStatus");
                if (localStack != null && parmStatusList != null && localStack.Count != 0)
                {
                    // The next status extension to try, from the current call's frame.
                    int index = localStack.Peek();
                    if (index < parmStatusList.Count)
                    {
                        // Skips status registrations whose class does not apply to the instance.
                        index = FindNextIndex(instance, index, parmStatusTypeList);
                        if (index < parmStatusList.Count)
                        {
                            ParmStatusDelegate next = parmStatusList[index];
                            localStack.Pop();
                            // Advance past the chosen status extension before calling it.
                            localStack.Push(index + 1);
                            return next(instance, _status);
                        }
                        localStack.Pop();
                        // Mark the status chain as exhausted for this frame.
                        localStack.Push(index);
                    }
                }
                // The end of the status chain, or the path taken when no frame is active.
                return instance.parmStatusInternal(_status, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string CallNextParmContentType(TALDETORBanqupDocumentRepresentation instance, string _contentType, bool useDefault)
            {
                // The content type chain uses its own stack on the instance.
                System.Collections.Generic.Stack<int> localStack = instance.__GetLocalStack("parmContentType");
                if (localStack != null && parmContentTypeList != null && localStack.Count != 0)
                {
                    int index = localStack.Peek();
                    if (index < parmContentTypeList.Count)
                    {
                        // Finds the next content type registration that applies to the instance's
                        // runtime type.
                        index = FindNextIndex(instance, index, parmContentTypeTypeList);
                        if (index < parmContentTypeList.Count)
                        {
                            ParmContentTypeDelegate next = parmContentTypeList[index];
                            localStack.Pop();
                            // Advance before the call, so that extension's next call resumes after
                            // it.
                            localStack.Push(index + 1);
                            return next(instance, _contentType);
                        }
                        localStack.Pop();
                        // Left at Count, so the next call from this frame goes to the base body.
                        localStack.Push(index);
                    }
                }
                // The base content type body, reached once no applicable extension remains.
                return instance.parmContentTypeInternal(_contentType, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string CallNextParmFileName(TALDETORBanqupDocumentRepresentation instance, string _fileName, bool useDefault)
            {
                // The file name chain's frame for this instance.
                System.Collections.Generic.Stack<int> localStack = instance.__GetLocalStack("parmFileName");
                if (localStack != null && parmFileNameList != null && localStack.Count != 0)
                {
                    int index = localStack.Peek();
                    if (index < parmFileNameList.Count)
                    {
                        // Skips file name registrations meant for other classes.
                        index = FindNextIndex(instance, index, parmFileNameTypeList);
                        if (index < parmFileNameList.Count)
                        {
                            ParmFileNameDelegate next = parmFileNameList[index];
                            localStack.Pop();
                            // Record the position past this extension before calling it.
                            localStack.Push(index + 1);
                            return next(instance, _fileName);
                        }
                        localStack.Pop();
                        // The file name chain is exhausted for this frame.
                        localStack.Push(index);
                    }
                }
                // The base file name body ends the chain.
                return instance.parmFileNameInternal(_fileName, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static utcdatetime CallNextParmCreatedDateTime(TALDETORBanqupDocumentRepresentation instance, utcdatetime _createdDateTime, bool useDefault)
            {
                // The created-time chain keeps its own frame.
                System.Collections.Generic.Stack<int> localStack = instance.__GetLocalStack("parmCreatedDateTime");
                if (localStack != null && parmCreatedDateTimeList != null && localStack.Count != 0)
                {
                    int index = localStack.Peek();
                    if (index < parmCreatedDateTimeList.Count)
                    {
                        // Locates the next created-time registration that applies.
                        index = FindNextIndex(instance, index, parmCreatedDateTimeTypeList);
                        if (index < parmCreatedDateTimeList.Count)
                        {
                            ParmCreatedDateTimeDelegate next = parmCreatedDateTimeList[index];
                            localStack.Pop();
                            // Move past the chosen extension before it runs.
                            localStack.Push(index + 1);
                            return next(instance, _createdDateTime);
                        }
                        localStack.Pop();
                        // Leave the frame at Count to mark the created-time chain as done.
                        localStack.Push(index);
                    }
                }
                // The base created-time body ends the chain.
                return instance.parmCreatedDateTimeInternal(_createdDateTime, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static utcdatetime CallNextParmUpdatedDateTime(TALDETORBanqupDocumentRepresentation instance, utcdatetime _updatedDateTime, bool useDefault)
            {
                // The update-time chain's frame for this instance.
                System.Collections.Generic.Stack<int> localStack = instance.__GetLocalStack("parmUpdatedDateTime");
                if (localStack != null && parmUpdatedDateTimeList != null && localStack.Count != 0)
                {
                    int index = localStack.Peek();
                    if (index < parmUpdatedDateTimeList.Count)
                    {
                        // Finds the next update-time registration that applies to the instance.
                        index = FindNextIndex(instance, index, parmUpdatedDateTimeTypeList);
                        if (index < parmUpdatedDateTimeList.Count)
                        {
                            ParmUpdatedDateTimeDelegate next = parmUpdatedDateTimeList[index];
                            localStack.Pop();
                            // Advance past it before calling, so a nested next resumes correctly.
                            localStack.Push(index + 1);
                            return next(instance, _updatedDateTime);
                        }
                        localStack.Pop();
                        // Mark the update-time chain as exhausted for this frame.
                        localStack.Push(index);
                    }
                }
                // The base update-time body ends the chain, running the handlers and storing the
                // field.
                return instance.parmUpdatedDateTimeInternal(_updatedDateTime, useDefault);
            }
        }

        /// <summary>
        /// Signature an extension must have to join the parmContentType chain. It returns the value
        /// the caller receives.
        /// </summary>
        public delegate string ParmContentTypeDelegate(TALDETORBanqupDocumentRepresentation instance, string _contentType);

        /// <summary>
        /// Extension signature for the created-time chain. There is no useDefault parameter, and
        /// the returned utcdatetime is what the caller receives.
        /// </summary>
        public delegate utcdatetime ParmCreatedDateTimeDelegate(TALDETORBanqupDocumentRepresentation instance, utcdatetime _createdDateTime);

        /// <summary>
        /// Extension signature for the file name chain, used by entries in parmFileNameList.
        /// </summary>
        public delegate string ParmFileNameDelegate(TALDETORBanqupDocumentRepresentation instance, string _fileName);

        /// <summary>
        /// Extension signature for the id chain. An extension continues the chain by calling
        /// CallNextParmId with the same instance.
        /// </summary>
        public delegate string ParmIdDelegate(TALDETORBanqupDocumentRepresentation instance, string _id);

        /// <summary>
        /// Extension signature for the status chain, used by entries in parmStatusList.
        /// </summary>
        public delegate string ParmStatusDelegate(TALDETORBanqupDocumentRepresentation instance, string _status);

        /// <summary>
        /// Extension signature for the update-time chain, used by entries in
        /// parmUpdatedDateTimeList.
        /// </summary>
        public delegate utcdatetime ParmUpdatedDateTimeDelegate(TALDETORBanqupDocumentRepresentation instance, utcdatetime _updatedDateTime);
    }
}
