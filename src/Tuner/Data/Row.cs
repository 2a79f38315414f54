using System.Collections.Generic;

namespace Tuner.Data
{
    /// <summary>
    /// One row of a table; fields are read by column index.
    /// </summary>
    public class Row
    {
        private List<Field> m_fields = new List<Field>();

        public void AddField(Field field)
        {
            m_fields.Add(field);
        }

        public Field GetField(int index)
        {
            return m_fields[index];
        }
    }
}
