using System.Collections.Generic;

namespace Tuner.Data
{
    /// <summary>
    /// Every loaded config table, by the name of its row class.
    /// </summary>
    public static class TDRoot
    {
        private static Dictionary<string, Table> s_tables = new Dictionary<string, Table>();

        public static void AddTable(string name, byte[] data)
        {
            Table table = new Table();
            table.Init(data);
            s_tables[name] = table;
        }

        public static Table getTable(string name)
        {
            Table table;
            s_tables.TryGetValue(name, out table);
            return table;
        }
    }
}
