using System;
using System.IO;

/// <summary>
/// Test helpers: zeroed blocks from the module's new, texts set through AssignString, and whether a
/// block is still mapped (the stand-in's delete unmaps it).
/// </summary>
internal static unsafe class Blocks
{
    internal static void* New(int size)
    {
        return Module1.memset(Module1.@new((uint)size), 0, (uint)size);
    }

    internal static void Set(OString* s, string text)
    {
        fixed (char* t = text)
        {
            Module1.AssignString(s, t);
        }
    }

    internal static bool IsMapped(void* p)
    {
        ulong a = (ulong)p;
        foreach (string line in File.ReadAllLines("/proc/self/maps"))
        {
            string[] range = line.Substring(0, line.IndexOf(' ')).Split('-');
            if (a >= Convert.ToUInt64(range[0], 16) && a < Convert.ToUInt64(range[1], 16))
            {
                return true;
            }
        }
        return false;
    }
}
