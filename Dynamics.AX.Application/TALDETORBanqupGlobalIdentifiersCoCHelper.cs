/*
 * Runs parmParticipantId through its registered extension delegates in list order. The top of the
 * instance's per-method stack is the next index to try. Once no applicable delegate remains, the
 * call falls back to the core assignment.
 */
namespace Dynamics.AX.Application;

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Dynamics.Ax.Xpp;

public partial class TALDETORBanqupGlobalIdentifiers
{
    public class TALDETORBanqupGlobalIdentifiersCoCHelper
    {
        /// <summary>
        /// The delegate list and the type list share indexes: entry i applies only to instances
        /// whose type equals or derives from type i. Both lists are static, so a registration
        /// affects every instance.
        /// </summary>
        public static List<ParmParticipantIdDelegate> parmParticipantIdList = new List<ParmParticipantIdDelegate>(4);
        public static List<System.Type> parmParticipantIdTypeList = new List<System.Type>(4);

        [DebuggerHidden]
        public static string Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_parmParticipantId(TALDETORBanqupGlobalIdentifiers instance, string arg0 = null, bool useDefault = true)
        {
            Stack<int> stack = instance.__getExtensionStack(@"parmParticipantId");

            var InvokeList = stack;
            if (InvokeList != null)
            {
                if (parmParticipantIdList != null)
                {
                    if  (InvokeList.Count > 0)
                    {
                        int i;
                        // A top of stack at or past the delegate count means the chain is used up,
                        // and control goes straight to the core method.
                        if ((i = InvokeList.Peek()) < parmParticipantIdList.Count)
                        {
                            while (i < parmParticipantIdTypeList.Count && !instance.GetType().Equals(parmParticipantIdTypeList[i]) && !instance.GetType().IsSubclassOf(parmParticipantIdTypeList[i]))
                            {
                                ++i;
                            }

                            if (i < parmParticipantIdList.Count)
                            {
                                ParmParticipantIdDelegate del = parmParticipantIdList[i];

                                TALDETORBanqupGlobalIdentifiers arg00 = instance;
                                string arg01 = arg0;
                                Stack<int> st__0 = InvokeList;
                                // Storing i + 1 before invoking lets a nested call from the
                                // delegate resume at the next entry. For example, with two
                                // delegates both matching: the first call runs delegate 0 and
                                // leaves 1, the second runs delegate 1 and leaves 2, and a third
                                // reaches the core method.
                                st__0.Pop();
                                st__0.Push(i + 1);
                                string result =  del(arg00, arg01);

                                return result;
                            }
                            else
                            {
                                InvokeList.Pop();
                                InvokeList.Push(i);
                            }
                        }
                    }
                }
            }

            return instance.Dynamics_AX_Application_TALDETORBanqupGlobalIdentifiers_parmParticipantId(arg0, useDefault);
        }

    }
}
