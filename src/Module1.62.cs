using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// PrinterInfo's teardown: releases its strings and its string array; the block itself is
    /// DeletePrinterInfo's to free.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void DestroyPrinterInfo(
        PrinterInfo* p0) 
    {
        ReleaseString(kc(p0));
        ReleaseString(kd(p0));
        ReleaseString(ke(p0));
        ReleaseString(kf(p0));
        ReleaseString(kg(p0));
        ReleaseString(kh(p0));
        ReleaseString(kj(p0));
        ReleaseString(kk(p0));
        OStringArray* a;
        a = ki(p0);
        int i;
        for (i = 0; i < StringArrayCount(a); i++)
        {
            ReleaseString(StringArrayElementAt(a, i));
        }
        // The string array has the layout of the other arrays: its element block goes as theirs.
        ReleaseEightByteArray((EightByteArray*)a);
    }
}
