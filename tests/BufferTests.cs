using Xunit;

/// <summary>
/// Job-info and printer-info buffers.
/// </summary>
public unsafe class BufferTests
{
    [Fact]
    public void BuffersGiveTheirDataAndReleaseIt()
    {
        JobInfoBuffer* job = (JobInfoBuffer*)Blocks.New(sizeof(JobInfoBuffer));
        void* jobData = Blocks.New(64);
        *(int*)job = (int)jobData;
        *(int*)((long)job + 4) = 64;
        PrinterInfoBuffer* printer = (PrinterInfoBuffer*)Blocks.New(sizeof(PrinterInfoBuffer));
        void* printerData = Blocks.New(128);
        *(int*)printer = (int)printerData;
        *(int*)((long)printer + 4) = 128;

        Assert.True(Module1.ky(job) == jobData && Module1.kw(job) == jobData && Module1.kx(job) == jobData);
        Assert.True(Module1.md(printer) == printerData && Module1.lr(printer) == printerData && Module1.ls(printer) == printerData);

        Module1.ku(job);
        Module1.lc(printer);
        Assert.True(Module1.ky(job) == null && Module1.md(printer) == null);
        Assert.Equal(0, *(int*)((long)job + 4));
        Assert.False(Blocks.IsMapped(jobData));
        Assert.False(Blocks.IsMapped(printerData));
        Module1.delete(job);
        Module1.delete(printer);
    }
}
