/*
 * Binds AclUI's CreateSecurityPage, which makes a security property sheet page driven by the given
 * ISecurityInformation.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("AclUI.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static _PSP* CreateSecurityPage(ISecurityInformation* p0);
}
