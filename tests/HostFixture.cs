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
            Start.Output.Clear();
            Start.RegisterModel(typeof(Dynamics.AX.Application.TALDETORConnection).Assembly);
        }

        protected static List<KeyValuePair<string, string>> Pairs(params string[] pairs) =>
            pairs.Select(p => new KeyValuePair<string, string>(p.Substring(0, p.IndexOf('=')), p.Substring(p.IndexOf('=') + 1))).ToList();

        protected static FormRun OpenForm(string name, Common record = null, bool create = false, string[] sets = null, bool ok = false)
        {
            return Start.OpenForm(name, record, create, Pairs(sets ?? new string[0]), Pairs(), ok, new StringBuilder());
        }

        protected static List<Common> Rows(string table, params string[] filters) => Start.FindRecords(table, Pairs(filters));

        /// <summary>Inserts a record of a table with field values by name.</summary>
        protected static Common Insert(string table, params (string Field, object Value)[] fields)
        {
            var record = (Common)System.Activator.CreateInstance(XppTypes.Application(table));
            foreach (var (field, value) in fields) record.setFieldValue(field, value);
            record.doInsert();
            return record;
        }

        /// <summary>The replacement web services, started in-process on a free port with the tests' data.</summary>
        protected static Stubs.Services.ReplacementServices StartServices()
        {
            string file = System.IO.Path.Combine(System.AppContext.BaseDirectory, "services-data.json");
            return Stubs.Services.ReplacementServices.Start(0, file);
        }
    }
}
