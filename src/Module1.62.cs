using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// PrinterInfo's teardown: releases its strings and its string array; the block itself is
    /// kl's to free.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void nz(
        PrinterInfo* p0) 
    {
        oa(kc(p0));
        oa(kd(p0));
        oa(ke(p0));
        oa(kf(p0));
        oa(kg(p0));
        oa(kh(p0));
        oa(kj(p0));
        oa(kk(p0));
        OStringArray* a;
        a = ki(p0);
        int i;
        for (i = 0; i < kp(a); i++)
        {
            oa(kn(a, i));
        }
        // The string array has the layout of the other arrays: its element block goes as theirs.
        os((EightByteArray*)a);
    }
}
