/*
 * Parses a received byte frame with a 24-byte header. Kind, SubKind and a 16-bit length are read
 * from offsets 20–23, and the bytes after the header are copied into a fixed 1024-byte payload.
 */
using System;

internal sealed class FramePacket
{
    public byte Kind;
    public byte SubKind;
    public ushort Length;
    public int PayloadLength;
    public byte[] Payload = new byte[1024];

    public FramePacket()
    {
    }

    public FramePacket(byte[] data, int count)
    {
        if (data == null || count < 24 || data.Length < 24)
        {
            PayloadLength = 0;
            return;
        }

        Kind = data[20];
        SubKind = data[21];
        Length = BitConverter.ToUInt16(data, 22);
        // Example: count 100 with a 100-byte array gives 76 payload bytes; a 2000-byte frame is
        // capped at 1024.
        PayloadLength = Math.Min(Math.Min(count, data.Length) - 24, Payload.Length);
        Buffer.BlockCopy(data, 24, Payload, 0, PayloadLength);
    }
}
