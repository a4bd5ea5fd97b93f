/*
 * Fills a printer record's eight strings and its two-port array, then reads them back. Deleting
 * the record must free every text, the port block and the record itself. Other tests check when a
 * string counts as empty, and assigning from a pointer into a string's own text.
 */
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
        // The port array is filled by hand, with its element block at 4 and its count at 8.
        OStringArray* ports = Module1.ki(c);
        void* elements = Blocks.New(2 * sizeof(OString));
        *(int*)((long)ports + 4) = (int)elements;
        *(int*)((long)ports + 8) = 2;
        Blocks.Set(Module1.StringArrayElementAt(ports, 0), "LPT1:");
        // StringArrayElement and StringArrayElementAt are used crosswise when writing and reading,
        // so both must reach the same slot for index 0 and for index 1.
        Blocks.Set(Module1.StringArrayElement(ports, 1), "COM1:");

        for (int i = 0; i < names.Length; i++)
        {
            Assert.Equal("name " + i, Module1.ManagedString(names[i]));
        }
        Assert.Equal(2, Module1.StringArrayCount(ports));
        Assert.Equal("LPT1:", Module1.ManagedString(Module1.StringArrayElement(ports, 0)));
        Assert.Equal("COM1:", Module1.ManagedString(Module1.StringArrayElementAt(ports, 1)));

        // These buffer addresses are read before the delete, so their release can still be checked
        // after it.
        char* name = Module1.StringBuffer(Module1.kk(c));
        char* port = Module1.StringBuffer(Module1.StringArrayElementAt(ports, 1));
        Assert.True(Module1.DeletePrinterInfo(c, 1) == c);
        Assert.False(Blocks.IsMapped(name));
        Assert.False(Blocks.IsMapped(port));
        Assert.False(Blocks.IsMapped(elements));
        Assert.False(Blocks.IsMapped(c));
    }

    [Fact]
    public void StringIsEmptyIsTrueOnlyForAStringWithoutText()
    {
        int slot = 0;
        OString* s = (OString*)&slot;
        Assert.True(Module1.StringIsEmpty(s));
        // An assigned empty text still counts as empty and reads back as an empty string.
        // ReleaseString then returns the slot to having no text.
        Blocks.Set(s, "");
        Assert.True(Module1.StringIsEmpty(s));
        Assert.Equal("", Module1.ManagedString(s));
        Blocks.Set(s, "LPT1:");
        Assert.False(Module1.StringIsEmpty(s));
        Module1.ReleaseString(s);
        Assert.True(Module1.StringIsEmpty(s));
    }

    [Fact]
    public void AssignStringReplacesTheTextAndReleasesTheOldOneAfterCopying()
    {
        int slot = 0;
        OString* s = (OString*)&slot;
        Blocks.Set(s, "first printer");
        char* first = Module1.StringBuffer(s);
        // The new text lies inside the old one.
        Module1.AssignString(s, first + 6);
        // Skipping 6 chars of "first printer" leaves "printer". Reading it intact shows the copy
        // is made before the old buffer is freed, and the next check confirms that it was freed.
        Assert.Equal("printer", Module1.ManagedString(s));
        Assert.False(Blocks.IsMapped(first));
        Module1.ReleaseString(s);
    }
}
