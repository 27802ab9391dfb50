/*
 * Holds the static pre and post handler slots that parmParticipantId runs around its core
 * assignment, the delegate shape for chain extensions of that method, and a per-instance map from
 * method name to a stack of positions in the extension chain.
 */
namespace Dynamics.AX.Application;

using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

public partial class TALDETORBanqupGlobalIdentifiers
{
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Pre_parmParticipantId;
    public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_Post_parmParticipantId;

    public delegate string ParmParticipantIdDelegate(TALDETORBanqupGlobalIdentifiers _instance, string _participantId);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> __ExtensionStackTrace;

    /// <summary>
    /// Returns the stack for the method, creating and registering an empty one if absent. The map
    /// is allocated only on first use, so an instance whose method has no registered extensions
    /// never builds one.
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

    private void __deleteExtensionStack(string method)
    {
        __ExtensionStackTrace.Remove(method);
    }

}
