/*
 * Job-info and printer-info buffers both hold a data block at 0 and a byte size at 4. The test
 * checks that every accessor hands back that block, and that destroying a buffer frees the block
 * and clears its slots.
 */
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

        // Each accessor is compared by address, so all three must give the very block stored at
        // offset 0.
        Assert.True(Module1.JobInfoBufferData(job) == jobData && Module1.GetJobInfo(job) == jobData
            && Module1.ToJobInfo(job) == jobData);
        Assert.True(Module1.PrinterInfoBufferData(printer) == printerData
            && Module1.GetPrinterInfo(printer) == printerData && Module1.ToPrinterInfo(printer) == printerData);

        Module1.DestroyJobInfoBuffer(job);
        Module1.DestroyPrinterInfoBuffer(printer);
        // After destroy, the data slot reads null and the job's size at 4 reads 0, and neither old
        // block is mapped any more. The two holders are still live, so delete frees them
        // afterwards.
        Assert.True(Module1.JobInfoBufferData(job) == null
            && Module1.PrinterInfoBufferData(printer) == null);
        Assert.Equal(0, *(int*)((long)job + 4));
        Assert.False(Blocks.IsMapped(jobData));
        Assert.False(Blocks.IsMapped(printerData));
        Module1.delete(job);
        Module1.delete(printer);
    }
}
