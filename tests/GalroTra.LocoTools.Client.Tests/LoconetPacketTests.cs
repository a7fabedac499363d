/*
 * These tests build LocoNet packets in 204-byte native objects, where packet byte i sits at object
 * offset i. They check the opcode, byte access against the length, and the checksum.
 */
using Xunit;

public unsafe class LoconetPacketTests
{
    static kltp.KLoconetPacket* NewPacket() => (kltp.KLoconetPacket*)Module1.@new(204u);

    [Fact]
    public void SwitchRequestGetsItsBytesAndChecksum()
    {
        kltp.KLoconetPacket* packet = NewPacket();
        Module1.SetPacketOpcodeAndLength(packet, 0xB0u, 4u);
        Assert.True(Module1.SetPacketByte(packet, 1u, 0x05));
        Assert.True(Module1.SetPacketByte(packet, 2u, 0x30));
        // The checksum goes in the last byte and is 0xFF XORed with every earlier byte. For B0 05
        // 30 that gives 0x4F, then 0x4A, then 0x7A.
        Assert.True(Module1.WritePacketChecksum(packet));

        Assert.Equal(0xB0, Module1.PacketByte(packet, 0u));
        Assert.Equal(0x05, Module1.PacketByte(packet, 1u));
        Assert.Equal(0x30, Module1.PacketByte(packet, 2u));
        Assert.Equal(0xFF ^ 0xB0 ^ 0x05 ^ 0x30, Module1.PacketByte(packet, 3u));
        Module1.delete(packet);
    }

    [Fact]
    public void IndexesPastTheLengthAreRefusedAndAnEmptyPacketGetsNoChecksum()
    {
        kltp.KLoconetPacket* packet = NewPacket();
        Module1.SetPacketOpcodeAndLength(packet, 0xB0u, 4u);
        *((byte*)packet + 4) = 0x11;
        // Index 4 equals the length, so the write is refused, the byte keeps 0x11, and reading it
        // answers 0.
        Assert.False(Module1.SetPacketByte(packet, 4u, 0x22));
        Assert.Equal(0x11, *((byte*)packet + 4));
        Assert.Equal(0, Module1.PacketByte(packet, 4u));

        Module1.SetPacketOpcodeAndLength(packet, 0xB0u, 0u);
        // With length 0 there is no byte for a checksum, so the write fails and the opcode byte is
        // untouched.
        Assert.False(Module1.WritePacketChecksum(packet));
        Assert.Equal(0xB0, *(byte*)packet);
        Module1.delete(packet);
    }
}
