/*
 * Thirteen static Hashtable fields are shared across the program. None is created here, so each
 * stays null until assigned. Keys and values are untyped objects that callers must cast.
 */
using System.Collections;

/// <summary>shared lookup tables</summary>
internal class LookupTables
{
    internal static Hashtable Table1;
    internal static Hashtable Table2;
    internal static Hashtable Table3;
    internal static Hashtable Table4;
    internal static Hashtable Table5;
    internal static Hashtable Table6;
    internal static Hashtable Table7;
    internal static Hashtable Table8;
    internal static Hashtable Table9;
    internal static Hashtable Table10;
    internal static Hashtable Table11;
    internal static Hashtable Table12;
    internal static Hashtable Table13;
}
