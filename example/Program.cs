using System;

/// <summary>
/// A short use of the library, as the rest of the program would use it: the module's start, a
/// printer record, a security object for the security page, and an HRESULT.
/// </summary>
internal static unsafe class Program
{
    /// <summary>
    /// A zeroed block from the module's new.
    /// </summary>
    static void* New(int size)
    {
        return Module1.memset(Module1.@new((uint)size), 0, (uint)size);
    }

    static void Set(OString* s, string text)
    {
        fixed (char* t = text)
        {
            Module1.AssignString(s, t);
        }
    }

    static void Main()
    {
        // Touching Module1 runs its static constructor, the module's start.
        Console.WriteLine("module initialized: " + (Module1.initialized == 1));

        PrinterInfo* printer = (PrinterInfo*)New(sizeof(PrinterInfo));
        Set(Module1.kc(printer), "Office Laser");
        Set(Module1.kd(printer), "Office Laser, second floor");
        OStringArray* ports = Module1.ki(printer);
        *(int*)((long)ports + 4) = (int)New(2 * sizeof(OString));
        *(int*)((long)ports + 8) = 2;
        Set(Module1.StringArrayElementAt(ports, 0), "LPT1:");
        Set(Module1.StringArrayElementAt(ports, 1), "USB001");
        Console.WriteLine("first name: " + Module1.ManagedString(Module1.kc(printer)));
        Console.WriteLine("second name: " + Module1.ManagedString(Module1.kd(printer)));
        for (int i = 0; i < Module1.StringArrayCount(ports); i++)
        {
            Console.WriteLine("port " + i + ": "
                + Module1.ManagedString(Module1.StringArrayElementAt(ports, i)));
        }
        Module1.DeletePrinterInfo(printer, 1);

        ISecurityInformation_Printer* security = (ISecurityInformation_Printer*)New(sizeof(ISecurityInformation_Printer));
        fixed (char* server = "", name = "Office Laser")
        {
            Module1.SetServerName(security, server);
            Module1.SetObjectName(security, name);
        }
        byte* info = stackalloc byte[sizeof(_SI_OBJECT_INFO)];
        Module1.GetObjectInformation(security, (_SI_OBJECT_INFO*)info);
        Console.WriteLine("security page flags: 0x" + (*(int*)info).ToString("X"));
        Console.WriteLine("server name passed: " + (*(int*)(info + 8) != 0));
        Console.WriteLine("object name: " + new string((char*)*(int*)(info + 12)));
        Module1.DeleteSecurityInformation(security, 1);

        Console.WriteLine("HRESULT_FROM_WIN32(5): 0x" + Module1.HRESULT_FROM_WIN32(5).ToString("X8"));
    }
}
