using System;

// Builds a LocoNet switch request (opcode 0xB0) and prints its bytes, checksum last.
unsafe
{
    kltp.KLoconetPacket* packet = (kltp.KLoconetPacket*)Module1.@new(204u);
    Module1.SetPacketOpcodeAndLength(packet, 0xB0u, 4u);
    Module1.SetPacketByte(packet, 1u, 0x05);
    Module1.SetPacketByte(packet, 2u, 0x30);
    Module1.WritePacketChecksum(packet);
    for (uint i = 0; i < 4u; i++)
        Console.Write((i == 0 ? "" : " ") + Module1.PacketByte(packet, i).ToString("X2"));
    Console.WriteLine();
    Module1.delete(packet);
}
