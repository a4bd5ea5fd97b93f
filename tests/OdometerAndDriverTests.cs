/*
 * Checks that an odometer keeps the count and value it was built with, and that destroying it
 * clears its critical section's lock handle. Also checks that the driver holder gives back the
 * pointer it was built with.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// The printer odometer and the driver-interface holder.
/// </summary>
public unsafe class OdometerAndDriverTests
{
    [Fact]
    public void OdometerKeepsItsCountAndValueAndReleasesItsCriticalSection()
    {
        PrinterOdometer* c = (PrinterOdometer*)Blocks.New(sizeof(PrinterOdometer));
        Assert.True(Module1.ConstructOdometer(c, 1234, 56.5) == c);
        Assert.Equal(1234u, Module1.OdometerCount(c));
        Assert.Equal(56.5, Module1.OdometerValue(c));
        // The critical section's first 4 bytes hold a GCHandle value. A live target shows that a
        // lock object was made, and destroy must set this slot to 0.
        int handle = *(int*)((long)c + 16);
        Assert.NotNull(GCHandle.FromIntPtr(new IntPtr(handle)).Target);

        Module1.DestroyOdometer(c);

        Assert.Equal(0, *(int*)((long)c + 16));
        Module1.delete(c);
    }

    [Fact]
    public void DriverHolderGivesBackItsPointer()
    {
        int slot = 0;
        DriverInterfaceHolder* holder = (DriverInterfaceHolder*)&slot;
        DriverInterface* driver = (DriverInterface*)Blocks.New(4);
        Assert.True(Module1.ConstructDriverInterfaceHolder(holder, driver) == holder);
        Assert.True(Module1.GetDriverInterface(holder) == driver);
        Module1.delete(driver);
    }
}
