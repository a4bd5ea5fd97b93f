using Xunit;

/// <summary>
/// Printer records and their strings.
/// </summary>
public unsafe class PrinterRecordTests
{
    [Fact]
    public void RecordHoldsItsNamesAndPortsAndReleasesThemWithItsBlock()
    {
        PrinterInfo* c = (PrinterInfo*)Blocks.New(sizeof(PrinterInfo));
        OString*[] names = { Module1.kc(c), Module1.kd(c), Module1.ke(c), Module1.kf(c),
            Module1.kg(c), Module1.kh(c), Module1.kj(c), Module1.kk(c) };
        for (int i = 0; i < names.Length; i++)
        {
            Blocks.Set(names[i], "name " + i);
        }
        OStringArray* ports = Module1.ki(c);
        void* elements = Blocks.New(2 * sizeof(OString));
        *(int*)((long)ports + 4) = (int)elements;
        *(int*)((long)ports + 8) = 2;
        Blocks.Set(Module1.kn(ports, 0), "LPT1:");
        Blocks.Set(Module1.ko(ports, 1), "COM1:");

        for (int i = 0; i < names.Length; i++)
        {
            Assert.Equal("name " + i, Module1.km(names[i]));
        }
        Assert.Equal(2, Module1.kp(ports));
        Assert.Equal("LPT1:", Module1.km(Module1.ko(ports, 0)));
        Assert.Equal("COM1:", Module1.km(Module1.kn(ports, 1)));

        char* name = Module1.ny(Module1.kk(c));
        char* port = Module1.ny(Module1.kn(ports, 1));
        Assert.True(Module1.kl(c, 1) == c);
        Assert.False(Blocks.IsMapped(name));
        Assert.False(Blocks.IsMapped(port));
        Assert.False(Blocks.IsMapped(elements));
        Assert.False(Blocks.IsMapped(c));
    }

    [Fact]
    public void NfIsTrueOnlyForAStringWithText()
    {
        int slot = 0;
        OString* s = (OString*)&slot;
        Assert.True(Module1.nf(s));
        Blocks.Set(s, "");
        Assert.True(Module1.nf(s));
        Assert.Equal("", Module1.km(s));
        Blocks.Set(s, "LPT1:");
        Assert.False(Module1.nf(s));
        Module1.oa(s);
        Assert.True(Module1.nf(s));
    }

    [Fact]
    public void PlReplacesTheTextAndReleasesTheOldOneAfterCopying()
    {
        int slot = 0;
        OString* s = (OString*)&slot;
        Blocks.Set(s, "first printer");
        char* first = Module1.ny(s);
        // The new text lies inside the old one.
        Module1.pl(s, first + 6);
        Assert.Equal("printer", Module1.km(s));
        Assert.False(Blocks.IsMapped(first));
        Module1.oa(s);
    }
}
