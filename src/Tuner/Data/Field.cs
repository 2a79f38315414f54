/*
 * Wraps one parsed cell and converts it on read: GetInt truncates a float, GetFloat widens an int,
 * and GetString gives empty text for any non-string value. The list getters return a fresh copy
 * each call, so callers may change the result without touching the cell.
 */
using System.Collections.Generic;

namespace Tuner.Data
{
    /// <summary>
    /// One cell of a row, already parsed to its column's FIELD_TYPE.
    /// </summary>
    public class Field
    {
        private object m_value;

        public Field(object value)
        {
            m_value = value;
        }

        public int GetInt()
        {
            return m_value is float ? (int)(float)m_value : (int)m_value;
        }

        public float GetFloat()
        {
            return m_value is int ? (int)m_value : (float)m_value;
        }

        public string GetString()
        {
            return m_value as string ?? string.Empty;
        }

        public List<int> GetIntList()
        {
            return new List<int>((List<int>)m_value);
        }

        public List<float> GetFloatList()
        {
            return new List<float>((List<float>)m_value);
        }

        public List<string> GetStrList()
        {
            return new List<string>((List<string>)m_value);
        }
    }
}
