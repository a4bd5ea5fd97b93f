/*
 * Exercises the printer security object's string setters and getters, its reference count, and
 * what GetObjectInformation writes for the security page. It then checks IsEqualGUID,
 * HRESULT_FROM_WIN32 and PropertySheetProc against fixed inputs and expected numbers.
 */
using System;
using Xunit;

/// <summary>
/// The printer security-information object, its property-sheet helper and the window helpers.
/// </summary>
public unsafe class SecurityInformationTests
{
    [Fact]
    public void SecurityObjectKeepsItsNamesCountsReferencesAndTellsThePage()
    {
        // The block is zeroed, so the reference count at 32 starts at 0 and the first AddRef
        // returns 1. The instance at 36 is set to 0x400000 so that its copy into info offset 4 can
        // be seen.
        ISecurityInformation_Printer* c = (ISecurityInformation_Printer*)Blocks.New(sizeof(ISecurityInformation_Printer));
        *(int*)((long)c + 36) = 0x400000;
        // The empty server name is what makes GetObjectInformation write 0 at info offset 8.
        string[] texts = { "", "Printer One", "a", "b", "c", "d" };
        fixed (char* t0 = texts[0], t1 = texts[1], t2 = texts[2], t3 = texts[3], t4 = texts[4], t5 = texts[5])
        {
            Module1.SetServerName(c, t0);
            Module1.SetObjectName(c, t1);
            Module1.no(c, t2);
            Module1.np(c, t3);
            Module1.nq(c, t4);
            Module1.nr(c, t5);
        }
        Assert.Equal(texts, new[] { new string(Module1.GetServerName(c)), new string(Module1.GetObjectName(c)),
            new string(Module1.ni(c)), new string(Module1.nj(c)), new string(Module1.nk(c)), new string(Module1.nl(c)) });
        Assert.Equal(1u, Module1.AddRefSecurityInformation(c));
        Assert.Equal(2u, Module1.AddRefSecurityInformation(c));

        // Offset 8 is preset to -1, so reading 0 proves an empty server name is written as a null
        // pointer rather than left alone. Once the server OString holds text, its buffer pointer
        // is written there.
        byte* info = stackalloc byte[sizeof(_SI_OBJECT_INFO)];
        *(int*)(info + 8) = -1;
        Assert.Equal(0, Module1.GetObjectInformation(c, (_SI_OBJECT_INFO*)info));
        // The flags must equal 0x20617 exactly, and the page title at 16 stays 0.
        Assert.Equal(0x20617, *(int*)info);
        Assert.Equal(0x400000, *(int*)(info + 4));
        Assert.Equal(0, *(int*)(info + 8));
        Assert.Equal("Printer One", new string((char*)*(int*)(info + 12)));
        Assert.Equal(0, *(int*)(info + 16));
        Blocks.Set((OString*)((long)c + 8), "server");
        Module1.GetObjectInformation(c, (_SI_OBJECT_INFO*)info);
        Assert.Equal("server", new string((char*)*(int*)(info + 8)));
        Assert.Equal(0, Module1.PropertySheetPageCallback(c, null, 1, default));

        char* name = Module1.GetObjectName(c);
        Assert.True(Module1.DeleteSecurityInformation(c, 1) == c);
        Assert.False(Blocks.IsMapped(name));
        Assert.False(Blocks.IsMapped(c));
    }

    [Fact]
    public void IsEqualGuidComparesAllSixteenBytes()
    {
        Guid a = Guid.NewGuid();
        Guid b = a;
        // Flipping one bit of the last byte must make the two unequal, so the comparison covers
        // all 16 bytes.
        Assert.Equal(1, Module1.IsEqualGUID((_GUID*)&a, (_GUID*)&b));
        ((byte*)&b)[15] ^= 1;
        Assert.Equal(0, Module1.IsEqualGUID((_GUID*)&a, (_GUID*)&b));
    }

    [Fact]
    public void HresultFromWin32SetsFacility7AndFailureAndPassesTheRestThrough()
    {
        // Code 5 gains facility 7 and the failure bit, giving 0x80070005. 0 stays 0, and
        // 0x80004005, already a failure value, passes through unchanged.
        Assert.Equal(unchecked((int)0x80070005), Module1.HRESULT_FROM_WIN32(5));
        Assert.Equal(0, Module1.HRESULT_FROM_WIN32(0));
        Assert.Equal(unchecked((int)0x80004005), Module1.HRESULT_FROM_WIN32(0x80004005));
    }

    [Fact]
    public void PropertySheetProcClearsTheTemplateStyleBitOnlyOnMessage2()
    {
        DLGTEMPLATE* template = (DLGTEMPLATE*)Blocks.New(sizeof(DLGTEMPLATE));
        *(int*)template = 0x10C80000;
        // Message 1 leaves the style alone. Message 2 clears bit 0x10000000, turning 0x10C80000
        // into 0x00C80000, and both calls return 0.
        Assert.Equal(0, Module1.PropertySheetProc(null, 1, (int)template));
        Assert.Equal(0x10C80000, *(int*)template);
        Assert.Equal(0, Module1.PropertySheetProc(null, 2, (int)template));
        Assert.Equal(0x00C80000, *(int*)template);
        Module1.delete(template);
    }
}
