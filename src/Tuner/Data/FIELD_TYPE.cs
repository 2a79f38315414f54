/*
 * Enumerates data field value kinds, numbered from zero, with T_INVALID set apart at minus one.
 */
namespace Tuner.Data
{
 public enum FIELD_TYPE
    {
        T_INT = 0,
        T_FLOAT = 1,
        T_STRING = 2,
        T_intArray = 3,
        T_floatArray = 4,
        T_stringArray = 5,
        T_mapIntInt = 6,
        T_INVALID = -1,
    }
}
