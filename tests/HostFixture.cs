// Shared set-up of the tests: a fresh in-memory database and infolog, the model registered as
// the host does, and the form session of the start.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Peppol.Tests
{
    public abstract class HostTest
    {
        protected HostTest()
        {
            Database.Reset();
            Infolog.Clear();
            Start.RegisterModel(typeof(Dynamics.AX.Application.TALDETORConnection).Assembly);
        }

        protected static List<KeyValuePair<string, string>> Pairs(params string[] pairs) =>
            pairs.Select(p => new KeyValuePair<string, string>(p.Substring(0, p.IndexOf('=')), p.Substring(p.IndexOf('=') + 1))).ToList();

        protected static FormRun OpenForm(string name, Common record = null, bool create = false, string[] sets = null, bool ok = false)
        {
            return Start.OpenForm(name, record, create, Pairs(sets ?? new string[0]), Pairs(), ok, new StringBuilder());
        }

        protected static List<Common> Rows(string table, params string[] filters) => Start.FindRecords(table, Pairs(filters));
    }
}
