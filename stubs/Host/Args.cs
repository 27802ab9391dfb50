// Stand-in for the host's Args: what a menu item or a caller hands to a form or a class's main.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class xArgs : XppObjectBase
    {
        private string argsName;
        private object argsObject;
        private Common argsRecord;
        private object argsCaller;
        private string argsParm = "";
        private object argsParmObject;
        private int argsParmEnum;
        private int argsParmEnumType;

        public string name() => argsName;
        public string name(string value) => argsName = value;
        public object @object() => argsObject;
        public object @object(object value) => argsObject = value;
        public Common record() => argsRecord;
        public Common record(Common value) => argsRecord = value;
        /// <summary>
        /// A caller that is not an XppObjectBase reads back as null here. The host's Args returns
        /// whatever object was set as the caller.
        /// </summary>
        public XppObjectBase caller() => argsCaller as XppObjectBase;
        public object caller(object value) => argsCaller = value;
        public string parm() => argsParm;
        public string parm(string value) => argsParm = value ?? "";
        public object parmObject() => argsParmObject;
        public object parmObject(object value) => argsParmObject = value;
        public int parmEnum() => argsParmEnum;
        public int parmEnum(int value) => argsParmEnum = value;
        public int parmEnumType() => argsParmEnumType;
        public int parmEnumType(int value) => argsParmEnumType = value;

        /// <summary>The table id of the record handed on, 0 without one.</summary>
        public int dataset() => argsRecord == null ? 0 : argsRecord.TableId;
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public class Args : xArgs
    {
        public Args() { }
        public Args(string name) { this.name(name); }

        public Args(object caller, object argsObject)
        {
            this.caller(caller);
            this.@object(argsObject);
        }
    }
}
