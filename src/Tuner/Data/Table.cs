/*
 * Parses a tab-separated table once in Init, keeping the rows in file order and indexing them by
 * the int in their first column. Rows become typed structs lazily in GetStruct, cached per struct
 * type and id, so each row is converted at most once per type and later calls return the same
 * object. GetAllStruct walks the rows in order through that same cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Tuner.Data
{
    /// <summary>
    /// One config table. Its bytes are UTF-8 text: the first line names each column's FIELD_TYPE
    /// (T_INT, T_FLOAT, ...), then one line a row; cells are split by tabs, list items by ';' and
    /// the pairs of a T_mapIntInt cell are written key:value.
    /// </summary>
    public class Table : IDataReader
    {
        private List<Row> m_rows = new List<Row>();
        private Dictionary<int, Row> m_rowById = new Dictionary<int, Row>();
        private Dictionary<Type, Dictionary<int, ITDStruct>> m_structs = new Dictionary<Type, Dictionary<int, ITDStruct>>();

        public void Init(byte[] data)
        {
            // Carriage returns are removed first, so CRLF and LF files split into the same lines;
            // a trailing newline yields an empty last line that the loop skips.
            string[] lines = Encoding.UTF8.GetString(data).Replace("\r", "").Split('\n');
            string[] typeNames = lines[0].Split('\t');
            FIELD_TYPE[] types = new FIELD_TYPE[typeNames.Length];
            for (int i = 0; i < typeNames.Length; i++)
            {
                // Enum.Parse throws on an unknown type name, so a bad header stops the whole
                // table.
                types[i] = (FIELD_TYPE)Enum.Parse(typeof(FIELD_TYPE), typeNames[i].Trim());
            }
            for (int l = 1; l < lines.Length; l++)
            {
                if (lines[l].Length == 0)
                {
                    continue;
                }
                string[] cells = lines[l].Split('\t');
                Row row = new Row();
                for (int i = 0; i < types.Length; i++)
                {
                    // A row shorter than the header is padded with empty cells, which Parse turns
                    // into 0, 0f, empty lists or maps, or an empty string; cells beyond the header
                    // are ignored.
                    row.AddField(new Field(Parse(types[i], i < cells.Length ? cells[i] : string.Empty)));
                }
                m_rows.Add(row);
                // If two rows share an id the later one wins here, though both stay in m_rows.
                m_rowById[row.GetField(0).GetInt()] = row;
            }
        }

        private static object Parse(FIELD_TYPE type, string cell)
        {
            // An empty cell gives no items rather than one empty item, so list columns can be left
            // blank; e.g. "1;2" gives items 1 and 2.
            string[] items = cell.Length == 0 ? new string[0] : cell.Split(';');
            switch (type)
            {
                case FIELD_TYPE.T_INT:
                    return cell.Length == 0 ? 0 : int.Parse(cell, CultureInfo.InvariantCulture);
                case FIELD_TYPE.T_FLOAT:
                    return cell.Length == 0 ? 0f : float.Parse(cell, CultureInfo.InvariantCulture);
                case FIELD_TYPE.T_intArray:
                    return new List<int>(Array.ConvertAll(items, s => int.Parse(s, CultureInfo.InvariantCulture)));
                case FIELD_TYPE.T_floatArray:
                    return new List<float>(Array.ConvertAll(items, s => float.Parse(s, CultureInfo.InvariantCulture)));
                case FIELD_TYPE.T_stringArray:
                    return new List<string>(items);
                case FIELD_TYPE.T_mapIntInt:
                    Dictionary<int, int> map = new Dictionary<int, int>();
                    foreach (string pair in items)
                    {
                        string[] kv = pair.Split(':');
                        // A repeated key keeps the last value, e.g. "1:5;1:7" maps 1 to 7.
                        map[int.Parse(kv[0], CultureInfo.InvariantCulture)] = int.Parse(kv[1], CultureInfo.InvariantCulture);
                    }
                    return map;
                default:
                    return cell;
            }
        }

        /// <summary>
        /// The row whose first column is id, made into T once and kept; null when there is none.
        /// </summary>
        public T GetStruct<T>(int id) where T : ITDStruct, new()
        {
            Dictionary<int, ITDStruct> made;
            if (!m_structs.TryGetValue(typeof(T), out made))
            {
                made = new Dictionary<int, ITDStruct>();
                m_structs[typeof(T)] = made;
            }
            ITDStruct st;
            if (!made.TryGetValue(id, out st))
            {
                Row row;
                if (!m_rowById.TryGetValue(id, out row))
                {
                    // A missing id is not cached, so it is looked up again on every call.
                    return null;
                }
                st = new T();
                st.Init(row);
                made[id] = st;
            }
            return (T)st;
        }

        /// <summary>
        /// Every row made into T, in the table's order.
        /// </summary>
        public List<T> GetAllStruct<T>() where T : ITDStruct, new()
        {
            List<T> all = new List<T>();
            foreach (Row row in m_rows)
            {
                all.Add(GetStruct<T>(row.GetField(0).GetInt()));
            }
            return all;
        }
    }
}
