// Stand-in for the host's RecordInsertList: records collected and inserted together.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class RecordInsertList : XppObjectBase
    {
        private readonly List<Common> records = new List<Common>();

        public RecordInsertList(int tableId) { }

        public void add(Common record) => records.Add(record.data());

        /// <summary>Inserts the collected records (kernel inserts, as the host's bulk insert does) and returns their count.</summary>
        public int insertDatabase()
        {
            foreach (Common record in records) record.doInsert();
            int count = records.Count;
            records.Clear();
            return count;
        }
    }
}
