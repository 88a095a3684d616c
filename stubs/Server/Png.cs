// Stands in for the backend's picture making: the registration captcha (digits drawn into a
// grayscale PNG) and the plain pictures served under /images/ for the URLs the data carries.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace StubServer
{
    public static class Png
    {
        // 5x7 dot patterns of the digits 0-9, one row per byte, bit 4 is the left column.
        static readonly byte[][] Digits =
        {
            new byte[] { 0x0E, 0x11, 0x13, 0x15, 0x19, 0x11, 0x0E },
            new byte[] { 0x04, 0x0C, 0x04, 0x04, 0x04, 0x04, 0x0E },
            new byte[] { 0x0E, 0x11, 0x01, 0x02, 0x04, 0x08, 0x1F },
            new byte[] { 0x1F, 0x02, 0x04, 0x02, 0x01, 0x11, 0x0E },
            new byte[] { 0x02, 0x06, 0x0A, 0x12, 0x1F, 0x02, 0x02 },
            new byte[] { 0x1F, 0x10, 0x1E, 0x01, 0x01, 0x11, 0x0E },
            new byte[] { 0x06, 0x08, 0x10, 0x1E, 0x11, 0x11, 0x0E },
            new byte[] { 0x1F, 0x01, 0x02, 0x04, 0x08, 0x08, 0x08 },
            new byte[] { 0x0E, 0x11, 0x11, 0x0E, 0x11, 0x11, 0x0E },
            new byte[] { 0x0E, 0x11, 0x11, 0x0F, 0x01, 0x02, 0x0C },
        };

        /// <summary>
        /// Draws the digits of code (3 pixels per dot, dark on light, with a little noise).
        /// </summary>
        public static byte[] Captcha(string code, Random random)
        {
            const int scale = 3, cell = 6 * scale, top = 4;
            int width = code.Length * cell + 8, height = 7 * scale + 2 * top;
            var pixels = new byte[width * height];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = (byte)(random.Next(100) < 6 ? 160 : 240);
            }
            for (int d = 0; d < code.Length; d++)
            {
                var rows = Digits[code[d] - '0'];
                int left = 4 + d * cell, shift = random.Next(-2, 3);
                for (int y = 0; y < 7 * scale; y++)
                {
                    for (int x = 0; x < 5 * scale; x++)
                    {
                        if ((rows[y / scale] & (0x10 >> (x / scale))) != 0)
                        {
                            pixels[(top + shift + y) * width + left + x] = 30;
                        }
                    }
                }
            }
            return Encode(width, height, pixels);
        }

        /// <summary>
        /// A plain picture whose shade follows the name, so different names look different.
        /// </summary>
        public static byte[] Plain(string name)
        {
            const int width = 160, height = 120;
            int shade = 120;
            foreach (char c in name ?? string.Empty)
            {
                shade = (shade * 31 + c) % 200;
            }
            var pixels = new byte[width * height];
            Array.Fill(pixels, (byte)(40 + shade));
            return Encode(width, height, pixels);
        }

        /// <summary>
        /// Writes an 8-bit grayscale PNG: signature, IHDR, one zlib IDAT (filter 0 per row), IEND.
        /// </summary>
        static byte[] Encode(int width, int height, byte[] pixels)
        {
            var raw = new byte[(width + 1) * height];
            for (int y = 0; y < height; y++)
            {
                Array.Copy(pixels, y * width, raw, y * (width + 1) + 1, width);
            }
            var packed = new MemoryStream();
            using (var z = new ZLibStream(packed, CompressionLevel.Optimal, true))
            {
                z.Write(raw, 0, raw.Length);
            }
            var header = new byte[13];
            WriteInt(header, 0, width);
            WriteInt(header, 4, height);
            header[8] = 8; // bit depth; colour type 0 (gray), compression, filter, interlace all 0
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", packed.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[4];
            WriteInt(head, 0, data.Length);
            s.Write(head);
            var body = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type).CopyTo(body, 0);
            data.CopyTo(body, 4);
            s.Write(body);
            WriteInt(head, 0, (int)Crc32(body));
            s.Write(head);
        }

        static void WriteInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return ~crc;
        }
    }
}
