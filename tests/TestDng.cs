/*
 * Builds a small little-endian TIFF/DNG raw file in one pass. It fills a 16-bit Bayer pixel
 * buffer, then collects IFD entries as (tag, type, count, bytes) tuples. It then writes the
 * header, the pixel strip, the IFD, and a trailing area for values too large to store inline.
 * Every offset is computed before writing, so the write order must match that layout. The path is
 * returned so callers can use the call inline.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RAWHide.Tests
{
    /// <summary>Writes a small uncompressed CFA DNG (RGGB, 16-bit) that dcraw can decode.</summary>
    public static class TestDng
    {
        public static string Write(string path, ushort level = 2000, string make = "Testmaker", string model = "Testcam",
            string dateTime = "2026:12:14 10:20:30", int width = 64, int height = 48)
        {
            // Pixel data: a grey ramp scaled by level, per CFA colour divided by the as-shot neutral
            // (0.5 1 0.7) so that it decodes as roughly neutral; a higher level gives a brighter image.
            double[] neutral = { 0.5, 1.0, 0.7 };
            var pixels = new byte[width * height * 2];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    // The CFA index comes from row and column parity: (0,0) gives 0 red, (0,1) and
                    // (1,0) give 1 green, and (1,1) gives 2 blue, matching the 0 1 1 2 pattern
                    // tag.
                    int c = (y & 1) + (x & 1); // 0 R, 1 G, 2 B
                    double ramp = 0.5 + (double)x / width + 0.5 * y / height;
                    // With the default level 2000, the bottom-right pixel has a ramp of 0.5 +
                    // 63/64 + 0.5*47/48 ≈ 1.97, about 3948 before the neutral factor; the clamp
                    // keeps large levels within 16 bits.
                    int v = (int)Math.Min(65535, level * ramp * neutral[c]);
                    pixels[(y * width + x) * 2] = (byte)v;
                    pixels[(y * width + x) * 2 + 1] = (byte)(v >> 8);
                }

            // Entries: tag, type, count, value bytes (stored inline when 4 bytes or fewer).
            var entries = new List<Tuple<ushort, ushort, int, byte[]>>();
            Action<ushort, ushort, int, byte[]> add = (t, ty, n, b) => entries.Add(Tuple.Create(t, ty, n, b));
            Func<int[], byte[]> shorts = v => { var b = new byte[v.Length * 2]; for (int i = 0; i < v.Length; i++) BitConverter.GetBytes((ushort)v[i]).CopyTo(b, i * 2); return b; };
            Func<long[], byte[]> longs = v => { var b = new byte[v.Length * 4]; for (int i = 0; i < v.Length; i++) BitConverter.GetBytes((uint)v[i]).CopyTo(b, i * 4); return b; };
            Func<string, byte[]> ascii = s => Encoding.ASCII.GetBytes(s + "\0");
            Func<double[], byte[]> rationals = v => { var l = new long[v.Length * 2]; for (int i = 0; i < v.Length; i++) { l[2 * i] = (long)Math.Round(v[i] * 10000); l[2 * i + 1] = 10000; } return longs(l); };
            const int dataOffset = 8; // pixel data follows the header, the IFD after it
            // Tags are added in ascending numeric order, which TIFF readers expect, so new entries
            // belong in sorted position rather than at the end.
            add(254, 4, 1, longs(new long[] { 0 }));
            add(256, 4, 1, longs(new long[] { width }));
            add(257, 4, 1, longs(new long[] { height }));
            add(258, 3, 1, shorts(new[] { 16 }));
            add(259, 3, 1, shorts(new[] { 1 }));
            add(262, 3, 1, shorts(new[] { 32803 }));
            add(271, 2, make.Length + 1, ascii(make));
            add(272, 2, model.Length + 1, ascii(model));
            // There is a single strip: offset 8 sits right after the 8-byte header, rows per strip
            // equals the height, and the byte count is the whole buffer.
            add(273, 4, 1, longs(new long[] { dataOffset }));
            add(277, 3, 1, shorts(new[] { 1 }));
            add(278, 4, 1, longs(new long[] { height }));
            add(279, 4, 1, longs(new long[] { pixels.Length }));
            add(284, 3, 1, shorts(new[] { 1 }));
            add(306, 2, dateTime.Length + 1, ascii(dateTime));
            add(33421, 3, 2, shorts(new[] { 2, 2 }));
            add(33422, 1, 4, new byte[] { 0, 1, 1, 2 });
            add(50706, 1, 4, new byte[] { 1, 4, 0, 0 });
            string unique = make + " " + model;
            add(50708, 2, unique.Length + 1, ascii(unique));
            add(50717, 4, 1, longs(new long[] { 65535 }));
            // Each value is rounded to four decimals over a denominator of 10000, so 0.6722
            // becomes 6722/10000. Negative entries wrap when cast to uint, which type 10 (signed
            // rational) reads back as negative.
            byte[] matrix = rationals(new[] { 0.6722, -0.0635, -0.0963, -0.4287, 1.2460, 0.2028, -0.0908, 0.2162, 0.5668 });
            add(50721, 10, 9, matrix);
            add(50728, 5, 3, rationals(neutral));

            int ifdOffset = dataOffset + pixels.Length;
            // Extra values start after the 2-byte entry count, 12 bytes per entry and the 4-byte
            // next-IFD link. With the defaults, 21 entries and a 6144-byte buffer give ifdOffset
            // 6152 and extraOffset 6410.
            int extraOffset = ifdOffset + 2 + entries.Count * 12 + 4;
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
                w.Write((uint)ifdOffset);
                w.Write(pixels);
                w.Write((ushort)entries.Count);
                var extra = new MemoryStream();
                foreach (var e in entries)
                {
                    w.Write(e.Item1); w.Write(e.Item2); w.Write((uint)e.Item3);
                    if (e.Item4.Length <= 4) { var b = new byte[4]; e.Item4.CopyTo(b, 0); w.Write(b); }
                    else
                    {
                        w.Write((uint)(extraOffset + extra.Length));
                        extra.Write(e.Item4, 0, e.Item4.Length);
                        // The padding keeps every out-of-line value at an even offset.
                        if ((extra.Length & 1) != 0) extra.WriteByte(0);
                    }
                }
                // A zero link ends the IFD chain, and the extra area must follow at once because
                // extraOffset assumed it.
                w.Write(0u);
                w.Write(extra.ToArray());
            }
            return path;
        }
    }
}
