namespace Tuner.Data
{
    /// <summary>
    /// One row class of a config table; Init fills it from the row.
    /// </summary>
    public abstract class ITDStruct
    {
        public abstract void Init(Row row);
    }
}
