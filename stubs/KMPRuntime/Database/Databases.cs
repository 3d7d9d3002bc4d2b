// Stand-in for KMPRuntime.Database.Databases of the KMPRuntime runtime (not served anywhere),
// written from its callers: TableRows(file number, database) counts the rows of a data file of
// the platform's data dictionary. The dictionary numbers stand in no file; those the callers use
// are named below from what the callers scan (162: the asset cards AMNKaSTra of the Spr_Kastra
// checks, whose counter shows TableRows beside the rows read; 154: the document kinds AMSlDok that
// Rodzaje operacji's SDok check scans, its counter likewise; 75: the work files whose names
// PlusiNazwa_ROB_losowy draws and which the tasks open as ROB_* tables in INFRA_ROB, and which
// PlusiKasuj_ROB drops by that name through TableDrop).
using System;
using System.Collections.Generic;

namespace KMPRuntime.Database
{
    public static class Databases
    {
        private static readonly Dictionary<int, string[]> files = new Dictionary<int, string[]>
        {
            { 162, new[] { "FKSQL", "AMNKaSTra" } },
            { 154, new[] { "FKSQL", "AMSlDok" } },
            { 75, new[] { "INFRA_ROB", null } },
        };

        /// <summary>The row count of data file fileNumber; an empty database takes the file's own.</summary>
        public static int TableRows(int fileNumber, string database)
        {
            string[] file = files[fileNumber];
            DataEngine count = new DataEngine(string.IsNullOrEmpty(database) ? file[0] : database,
                "SELECT COUNT(*) AS Ile FROM " + DataEngine.MakeSafeName(file[1]));
            count.InitSource();
            return Convert.ToInt32(count.ReadRow(0)[0]);
        }
    
        /// <summary>Drops the table tableName, if it is there, from the database of data file fileNumber.</summary>
        public static void TableDrop(int fileNumber, string tableName)
        {
            DataEngine drop = new DataEngine(files[fileNumber][0],
                "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName(tableName));
            drop.Execute();
        }
    }
}
