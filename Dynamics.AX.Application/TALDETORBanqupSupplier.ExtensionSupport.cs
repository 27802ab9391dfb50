/*
 * Gives parmLegalName and parmGlobalIdentifiers their own pre and post handler slots and chain
 * delegate types. A single per-instance map, keyed by method name, keeps a separate position stack
 * for each method, so a chain running on one method does not move the other's index.
 */
namespace Dynamics.AX.Application;

using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

public partial class TALDETORBanqupSupplier
{
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmLegalName;
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmLegalName;
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Dynamics_AX_Application_TALDETORBanqupSupplier_Pre_parmGlobalIdentifiers;
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Dynamics_AX_Application_TALDETORBanqupSupplier_Post_parmGlobalIdentifiers;

    public delegate TALDETORBanqupGlobalIdentifiers ParmGlobalIdentifiersDelegate(TALDETORBanqupSupplier _instance, TALDETORBanqupGlobalIdentifiers _globalIdentifiers);
    public delegate string ParmLegalNameDelegate(TALDETORBanqupSupplier _instance, string _legalName);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> __ExtensionStackTrace;

    /// <summary>
    /// Builds the map lazily and returns the named stack, adding an empty one if none exists. The
    /// parm methods push a 0 frame onto it before dispatching to the helper.
    /// </summary>
    private Stack<int> __getExtensionStack(string method)
    {
        if (__ExtensionStackTrace == null)
        {
            __ExtensionStackTrace = new Dictionary<string, Stack<int>>();
        }
                
        Stack<int> st;
        if (__ExtensionStackTrace.TryGetValue(method, out st))
        {
            return st;
        }

        st = new Stack<int>();
        __ExtensionStackTrace.Add(method, st);
        return st;
    }

    /// <summary>
    /// Called by the parm methods when their stack is empty after a pop, so an entry exists only
    /// while a chain on that method is in progress.
    /// </summary>
    private void __deleteExtensionStack(string method)
    {
        __ExtensionStackTrace.Remove(method);
    }

}
