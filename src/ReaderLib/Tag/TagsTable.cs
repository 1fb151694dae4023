using System;
using System.Collections.Generic;
using System.Data;

namespace ReaderLib.Tag
{
    /// <summary>
    /// The tags seen, one row per EPC, with how often and on which antenna each was seen.
    /// </summary>
    public class TagsTable
    {
        public DataTable Table = new DataTable();
        public int MaxAntNum = 0;

        public TagsTable()
        {
            Table.Columns.Add("PC");
            Table.Columns.Add("EPC");
            Table.Columns.Add("CRC");
            Table.Columns.Add("DATA");
            Table.Columns.Add("COUNT", typeof(int));
            Table.Columns.Add("ANTSTRING");
            Table.Columns.Add("RSSI");
            // The count on each antenna, index 0 for antenna 1.
            Table.Columns.Add("ANTCOUNT", typeof(List<int>));
            Table.PrimaryKey = new DataColumn[] { Table.Columns["EPC"] };
        }

        /// <summary>
        /// Adds a row for a tag not yet in the table (true), or counts another sighting of one
        /// that is (false).
        /// </summary>
        public bool TagsTableInsert(TagInfo tag)
        {
            bool isNew = false;
            DataRow dr = Table.Rows.Find(tag.EPC);
            if (dr == null)
            {
                dr = Table.NewRow();
                dr["PC"] = tag.PC;
                dr["EPC"] = tag.EPC;
                dr["CRC"] = tag.CRCString;
                dr["DATA"] = tag.DataString;
                dr["COUNT"] = 0;
                dr["ANTCOUNT"] = new List<int>();
                Table.Rows.Add(dr);
                isNew = true;
            }
            dr["COUNT"] = (int)dr["COUNT"] + 1;
            dr["RSSI"] = tag.RssiString;
            List<int> antCount = (List<int>)dr["ANTCOUNT"];
            while (antCount.Count < tag.Antenna) antCount.Add(0);
            if (tag.Antenna > 0) antCount[tag.Antenna - 1]++;
            if (tag.Antenna > MaxAntNum)
            {
                // Every row shows one count per antenna up to the highest seen.
                MaxAntNum = tag.Antenna;
                foreach (DataRow row in Table.Rows) SetAntString(row);
            }
            else
            {
                SetAntString(dr);
            }
            return isNew;
        }

        private void SetAntString(DataRow row)
        {
            List<int> counts = (List<int>)row["ANTCOUNT"];
            string[] texts = new string[MaxAntNum];
            for (int i = 0; i < MaxAntNum; i++) texts[i] = (i < counts.Count ? counts[i] : 0).ToString();
            row["ANTSTRING"] = string.Join("/", texts);
        }
    }
}
