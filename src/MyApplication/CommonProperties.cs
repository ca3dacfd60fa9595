/*
 * Holds a pair of strings, columns and values, as plain mutable fields.
 */
namespace MyApplication
{
    internal class CommonProperties
    {
        internal string columns;
        internal string values;
    }
}
