using Xunit;

/// <summary>
/// Capability arrays of ints, ushorts, POINTs, chars and bytes.
/// </summary>
public unsafe class CapabilityArrayTests
{
    /// <summary>
    /// An array of count elements of size bytes, each element's first byte its index + 1.
    /// </summary>
    static void* Array(int count, int size)
    {
        byte* elements = (byte*)Blocks.New(count * size);
        for (int i = 0; i < count; i++)
        {
            elements[i * size] = (byte)(i + 1);
        }
        void* c = Blocks.New(20);
        *(int*)((long)c + 4) = (int)elements;
        *(int*)((long)c + 8) = count;
        return c;
    }

    static void AssertReleased(void* c, void* elements)
    {
        Assert.Equal(0, *(int*)((long)c + 4));
        Assert.Equal(0, *(int*)((long)c + 8));
        Assert.False(Blocks.IsMapped(elements));
        Module1.delete(c);
    }

    [Fact]
    public void ArraysReachElementIAndReleaseTheirElements()
    {
        ab* ints = (ab*)Array(4, 4);
        ac* ushorts = (ac*)Array(4, 2);
        ad* points = (ad*)Array(4, 8);
        ae* chars = (ae*)Array(4, 2);
        ar* bytes = (ar*)Array(4, 1);

        Assert.Equal(4, *Module1.lx(ints, 3));
        Assert.Equal(3, *Module1.lz(ushorts, 2));
        Assert.Equal(2, *(int*)Module1.mb(points, 1));
        Assert.Equal(4, Module1.mc(chars)[3]);
        Assert.Equal(3, Module1.mk(bytes)[2]);

        void* e;
        e = Module1.lw(ints);
        Module1.lf(ints);
        AssertReleased(ints, e);
        e = Module1.ly(ushorts);
        Module1.li(ushorts);
        AssertReleased(ushorts, e);
        e = Module1.ma(points);
        Module1.lk(points);
        AssertReleased(points, e);
        e = Module1.mc(chars);
        Module1.lm(chars);
        AssertReleased(chars, e);
        e = Module1.mk(bytes);
        Module1.mi(bytes);
        AssertReleased(bytes, e);
    }
}
