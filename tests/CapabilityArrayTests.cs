/*
 * Builds five capability arrays by hand, each a 20-byte header with its element block at 4 and its
 * count at 8. It checks that element access steps by the element's size, and that each destroy
 * call frees the block and zeroes both header fields.
 */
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
            // Marking only the first byte lets one check serve every element size. For ints of
            // size 4, element 3 starts at byte 12 and holds 4; the other bytes stay 0 from the
            // zeroed block.
            elements[i * size] = (byte)(i + 1);
        }
        void* c = Blocks.New(20);
        *(int*)((long)c + 4) = (int)elements;
        *(int*)((long)c + 8) = count;
        return c;
    }

    [Fact]
    public void ArraysReachElementIAndReleaseTheirElements()
    {
        IntArray* ints = (IntArray*)Array(4, 4);
        UShortArray* ushorts = (UShortArray*)Array(4, 2);
        PointArray* points = (PointArray*)Array(4, 8);
        CharArray* chars = (CharArray*)Array(4, 2);
        ByteArray* bytes = (ByteArray*)Array(4, 1);

        // Index i must land at i times the element size. Ushort element 2 starts at byte 4 and
        // reads 3; POINT element 1 starts at byte 8, and its x reads 2.
        Assert.Equal(4, *Module1.IntArrayElement(ints, 3));
        Assert.Equal(3, *Module1.UShortArrayElement(ushorts, 2));
        Assert.Equal(2, *(int*)Module1.PointArrayElement(points, 1));
        Assert.Equal(4, Module1.CharArrayElements(chars)[3]);
        Assert.Equal(3, Module1.ByteArrayElements(bytes)[2]);

        // The element blocks are read before the destroy calls, because destroy zeroes the pointer
        // at 4 that they come from.
        void*[] arrays = { ints, ushorts, points, chars, bytes };
        void*[] elements =
        {
            Module1.IntArrayElements(ints), Module1.UShortArrayElements(ushorts),
            Module1.PointArrayElements(points), Module1.CharArrayElements(chars),
            Module1.ByteArrayElements(bytes),
        };
        Module1.DestroyIntArray(ints);
        Module1.DestroyUShortArray(ushorts);
        Module1.DestroyPointArray(points);
        Module1.DestroyCharArray(chars);
        Module1.DestroyByteArray(bytes);
        for (int i = 0; i < arrays.Length; i++)
        {
            Assert.Equal(0, *(int*)((long)arrays[i] + 4));
            Assert.Equal(0, *(int*)((long)arrays[i] + 8));
            Assert.False(Blocks.IsMapped(elements[i]));
            Module1.delete(arrays[i]);
        }
    }
}
