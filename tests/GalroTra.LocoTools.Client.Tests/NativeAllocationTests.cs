/*
 * These tests check that the 32-bit array allocators return addresses below 2 GB, that large
 * blocks are 32-byte aligned with the raw address stored in the word just below, and that a byte
 * size that overflows throws OutOfMemoryException.
 */
using System;
using Xunit;

public unsafe class NativeAllocationTests
{
    [Fact]
    public void SmallAndLargeBlocksComeBelowTwoGigabytesAndGoBack()
    {
        byte* small = (byte*)Module1.AllocateNativeArray32(3u, 8u, true);
        Assert.True(small != null && (ulong)small < 0x80000000UL);
        small[23] = 1;
        Module1.FreeNativeArray32(small, 3u, 8u);

        byte* large = (byte*)Module1.AllocateNativeArray32(1024u, 4u, true);
        Assert.True((ulong)large < 0x80000000UL);
        Assert.Equal(0u, (uint)large & 31u);
        // The word before the aligned block holds the unaligned address, which sits between 4 and
        // 35 bytes lower.
        uint offset = (uint)large - *(uint*)(large - 4);
        Assert.InRange(offset, 4u, 35u);
        large[4095] = 1;
        Module1.FreeNativeArray32(large, 1024u, 4u);
    }

    [Fact]
    public void ACountWhoseByteSizeOverflowsThrows()
    {
        // 0x80000000 × 2 does not fit in 32 bits, and 0x100000002 × 48 does not fit in 64.
        Assert.Throws<OutOfMemoryException>(() => Module1.AllocateNativeArray32(0x80000000u, 2u, true));
        Assert.Throws<OutOfMemoryException>(() => Module1.AllocateNativeArray(0x100000002UL, 48UL, true));
    }
}
