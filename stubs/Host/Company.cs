// Stand-in for the host's application class Company: creates a parameters table's record.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class Company
    {
        /// <summary>Creates the company's one parameters record with its initValue defaults.</summary>
        public static void createParameter(Common parameters)
        {
            PredefinedFunctions.ttsbegin();
            parameters.Initvalue();
            parameters.Insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
