/*
 * Draws placeholder toolbar, menu and command images, chess pieces, cursors, a form icon and a
 * wood tile with System.Drawing, then hand-encodes them as PNG, ICO/CUR, BMP and image-list
 * streams. Main draws every image, mostly through Glyph, which Square, Piece and the icon code use
 * for text outlines. Png (with Chunk and Be), IcoCur and Bmp (with Rows and Dib), and Streamer
 * (with Ils) turn the bitmaps into bytes. Entry and Resx wrap those bytes in resx XML files; the
 * cursors go straight to .cur files. The only shared state is the readonly tables Pieces, Glyphs
 * and Vga.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace MakeRes
{
    /// <summary>
    /// Draws the placeholder images of LizardChess (resx files, piece cursors) once.
    /// Run from the repository root: dotnet build tools/makeres, then mono tools/makeres/bin/Debug/net48/makeres.exe
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Names in the order the piece index i/2 picks them; the cursor file names are built from
        /// it.
        /// </summary>
        static readonly string[] Pieces = { "Bishop", "King", "Knight", "Pawn", "Queen", "Rook" };
        /// <summary>
        /// One character per entry of Pieces, in the same order, so Piece uses Glyphs[i / 2] as the
        /// outline for Pieces[i / 2].
        /// </summary>
        static readonly string Glyphs = "\u265D\u265A\u265E\u265F\u265B\u265C";
        /// <summary>
        /// Sixteen colours in palette-index order: the colour table of every 4-bit DIB that Dib
        /// writes, and the target of the one-argument Nearest.
        /// </summary>
        static readonly Color[] Vga = { Color.Black, Color.Maroon, Color.Green, Color.Olive, Color.Navy, Color.Purple,
            Color.Teal, Color.Silver, Color.Gray, Color.Red, Color.Lime, Color.Yellow, Color.Blue, Color.Fuchsia, Color.Aqua, Color.White };

        static void Main()
        {
            // toolbar, menu, header and command images: text on a coloured square; Xxx.Image, XxxCommand.ImageLarge/Small
            var imgs = new List<KeyValuePair<string, byte[]>>();
            // Each entry is text|RRGGBB|resource names separated by spaces, and every name gets
            // the same PNG bytes.
            foreach (var t in new[] {
                "N|0A8040|newToolStripMenuItem newToolStripButton", "O|C09010|openToolStripMenuItem openToolStripButton",
                "S|3060C0|saveToolStripMenuItem saveToolStripButton", "P|606060|printToolStripMenuItem printToolStripButton",
                "PV|708090|printPreviewToolStripMenuItem prevToolStripButton", "X|D02020|delToolStripMenuItem delToolStripButton delCommand",
                "A|108080|allToolStripMenuItem allToolStripButton allCommand",
                "E+|8030A0|extallToolStripMenuItem extallToolStripButton kryptonContextMenuItem1 extallCommand",
                "XL|902020|delLinetoolStripMenuItem delLinetoolStripButton dellineCommand",
                "E|8030A0|extToolStripMenuItem extToolStripButton kryptonContextMenuItem2 extCommand",
                "TR|E07010|testrunToolStripMenuItem testrunToolStripButton", "TL|E07010|testrunlinToolStripMenuItem testrunlinToolStripButton",
                "RR|208050|resultsToolStripMenuItem testresToolStripButton", "RL|208050|resultslinToolStripMenuItem testreslinToolStripButton",
                "An|203080|analyseToolStripMenuItem analyseToolStripButton anlvCommand anlCommand",
                "AA|203080|anlallvCommand anlallCommand", "ER|203080|engresToolStripButton",
                "\u21BB|4070A0|reloadAnalysisResultsToolStripMenuItem reldtoolStripButton", "\u2195|905020|swapButton",
                "?|3060C0|helpToolStripButton", "PG|707020|pgnCommand", "V|905020|varnHeaderGroup", "E|203080|kryptonHeaderGroup3",
                "|\u25C0|506070|homeButton", "\u25C0|506070|prevButton", "\u25B6|506070|nextButton", "\u25B6||506070|endButton",
                "\u25B2|506070|prevLineButton", "\u25BC|506070|nextLineButton" })
            {
                // The last '|' is used because the text itself may hold a '|'; for "N|0A8040|..."
                // b is 8, the colour is "0A8040" and the text is "N".
                int b = t.LastIndexOf('|');
                Color c = ColorTranslator.FromHtml("#" + t.Substring(b - 6, 6));
                // The palette is c, two tints of c and white (k/3 for k = 0..3), so anti-aliased
                // white text maps onto four levels.
                byte[] png = Png(Square(t.Substring(0, b - 7), c), Enumerable.Range(0, 4).Select(k => Mix(c, Color.White, k / 3.0)).ToArray());
                // Names ending in Command get both ImageLarge and ImageSmall keys, names
                // containing Header get ValuesPrimary.Image, and all others get Image.
                foreach (var n in t.Substring(b + 1).Split(' '))
                    foreach (var k in n.EndsWith("Command") ? new[] { ".ImageLarge", ".ImageSmall" } : new[] { n.Contains("Header") ? ".ValuesPrimary.Image" : ".Image" })
                        imgs.Add(new KeyValuePair<string, byte[]>(n + k, png));
            }

            // the twelve pieces (Bishop, King, Knight, Pawn, Queen, Rook, each black then white)
            var pcs = Enumerable.Range(0, 12).Select(i => Piece(i, 42)).ToArray();
            // Even i is the black piece and odd i the white one, matching Piece; the cursor is 32
            // px at 1 bpp with its hotspot at the centre (16,16), and pixels brighter than R 128
            // take palette entry 1, white.
            for (int i = 0; i < 12; i++)
                File.WriteAllBytes("LizardChess/Cursors/" + (i % 2 == 0 ? "Black" : "White") + Pieces[i / 2] + ".cur",
                    IcoCur(Piece(i, 32), 2, 1, c => c.R > 128 ? 1 : 0, 16));

            // form icon: a white knight on green
            var ico = new Bitmap(16, 16);
            // No smoothing mode is set here, so the icon uses the Graphics default.
            using (var g = Graphics.FromImage(ico))
            {
                g.Clear(Color.Green);
                var p = Glyph("\u265E", new RectangleF(1, 1, 14, 14));
                g.FillPath(Brushes.White, p);
                g.DrawPath(Pens.Black, p);
            }
            // The icon is 4 bpp with every pixel mapped to its nearest Vga colour; the hotspot
            // argument is ignored for type 1.
            var icon = new KeyValuePair<string, byte[]>("$this.Icon", IcoCur(ico, 1, 4, Nearest, 0));
            // Typed entries are byte arrays turned back into objects by these types; the image
            // stream passes a null type and so is stored as a binary-formatted object.
            const string bmpT = "System.Drawing.Bitmap, System.Drawing", icoT = "System.Drawing.Icon, System.Drawing";
            Resx("LizardChess/frmMain.resx", imgs.Select(e => Entry(e, bmpT))
                .Concat(new[] { Entry(new KeyValuePair<string, byte[]>("imgPieces.ImageStream", Streamer(pcs, 4)), null), Entry(icon, icoT) }));
            // The same icon entry is written into three more resx files, each replaced whole.
            foreach (var f in new[] { "LizardChess/frmEngOpts.resx", "LizardChess/frmTest.resx", "LizardChessEng/frmEng.resx" })
                Resx(f, new[] { Entry(icon, icoT) });

            // edging panels: a tileable wood grain
            var wood = new Bitmap(32, 32);
            // Four browns from dark to light; the tile is also stored as a 2-bit PNG with these
            // four colours as its palette.
            var browns = Enumerable.Range(0, 4).Select(k => Mix(Color.FromArgb(110, 60, 25), Color.FromArgb(190, 125, 60), k / 3.0)).ToArray();
            // The index depends only on y: 2 + 1.2 sin(πy/8) + 0.7 sin(πy/2 + 1) stays within
            // 0.1..3.9 and truncates to 0..3. The two periods, 16 and 4, both divide 32, so the
            // tile repeats seamlessly. For example, y = 0 gives 2.59, index 2, and y = 4 gives
            // 3.79, index 3.
            for (int y = 0; y < 32; y++)
                for (int x = 0; x < 32; x++)
                    wood.SetPixel(x, y, browns[(int)(2 + 1.2 * Math.Sin(y * Math.PI / 8) + 0.7 * Math.Sin(y * Math.PI / 2 + 1))]);
            Resx("LizardChess/Properties/Resources.resx", new[] { Entry(new KeyValuePair<string, byte[]>("BackgroundImage", Png(wood, browns)), bmpT) });
        }

        /// <summary>The outline of text s (DejaVu Sans), scaled to fill and centred in box.</summary>
        static GraphicsPath Glyph(string s, RectangleF box)
        {
            // The outline is built at size 100 from the origin and then mapped into box, so the
            // glyph size never depends on the box size.
            var p = new GraphicsPath(FillMode.Winding);
            p.AddString(s, new FontFamily("DejaVu Sans"), (int)FontStyle.Bold, 100, PointF.Empty, StringFormat.GenericTypographic);
            var b = p.GetBounds();
            // One factor for both axes keeps the aspect ratio; for bounds 60 wide and 80 tall in
            // an 11 by 11 box, k is 0.1375, giving a shape 8.25 wide and 11 tall.
            float k = Math.Min(box.Width / b.Width, box.Height / b.Height);
            // Matrix operations prepend by default, so points are first moved to put the bounds
            // centre at the origin, then scaled by k, then moved to the box centre.
            var m = new Matrix();
            m.Translate(box.X + box.Width / 2, box.Y + box.Height / 2);
            m.Scale(k, k);
            m.Translate(-b.X - b.Width / 2, -b.Y - b.Height / 2);
            p.Transform(m);
            return p;
        }

        /// <summary>A 16x16 image: white text on a square of colour c.</summary>
        static Bitmap Square(string s, Color c)
        {
            var bm = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(bm))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(c);
                // The 11 px box leaves a 2.5 px margin of colour c on every side.
                g.FillPath(Brushes.White, Glyph(s, new RectangleF(2.5f, 2.5f, 11, 11)));
            }
            return bm;
        }

        /// <summary>Piece i (0..11) as an n x n image: the glyph in the piece's colour, outlined and detailed in the other, on transparent.</summary>
        static Bitmap Piece(int i, int n)
        {
            var bm = new Bitmap(n, n);
            using (var g = Graphics.FromImage(bm))
            {
                // Without anti-aliasing every pixel is either fully opaque or fully transparent,
                // which the alpha-128 tests in IcoCur and Streamer depend on.
                g.SmoothingMode = SmoothingMode.None;
                var p = Glyph(Glyphs[i / 2].ToString(), new RectangleF(n * 0.1f, n * 0.08f, n * 0.8f, n * 0.84f));
                // The outline is drawn before the fill, so the fill covers the inner half of the
                // stroke and only the outer part shows; the width n/14 is 3 px at 42 and about 2.3
                // px at 32.
                g.DrawPath(new Pen(i % 2 == 0 ? Color.White : Color.Black, n / 14f), p);
                g.FillPath(i % 2 == 0 ? Brushes.Black : Brushes.White, p);
            }
            return bm;
        }

        /// <summary>
        /// Linear blend per channel with full alpha: t = 0 gives a and t = 1 gives b; for a =
        /// #0A8040, b = white and t = 1/3, R is 10 + 245/3, truncated to 91.
        /// </summary>
        static Color Mix(Color a, Color b, double t) =>
            Color.FromArgb((int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));

        /// <summary>Index of the colour of pal nearest to c.</summary>
        static int Nearest(Color c, Color[] pal) => Array.IndexOf(pal, pal.OrderBy(v => Sq(v.R - c.R) + Sq(v.G - c.G) + Sq(v.B - c.B)).First());
        /// <summary>
        /// Nearest compares squared RGB distance and ignores alpha; on a tie the earlier palette
        /// entry wins, because OrderBy is stable and IndexOf returns the first match.
        /// </summary>
        static int Nearest(Color c) => Nearest(c, Vga);
        static int Sq(int x) => x * x;

        /// <summary>A 2-bit palette PNG of b in the four colours of pal (Mono loads it as 32 bpp ARGB).</summary>
        static byte[] Png(Bitmap b, Color[] pal)
        {
            // Four 2-bit pixels per byte, so the bitmap width must be a multiple of four or
            // GetPixel reads past the row; both callers pass widths of 16 or 32.
            const int bpp = 2, ppb = 4;
            var raw = new MemoryStream();
            for (int y = 0; y < b.Height; y++)
            {
                // Each scanline starts with filter type 0 (None).
                raw.WriteByte(0);
                for (int x = 0; x < b.Width; x += ppb)
                    raw.WriteByte((byte)Enumerable.Range(0, ppb).Aggregate(0, (v, k) => v << bpp | Nearest(b.GetPixel(x + k, y), pal)));
            }
            var z = new MemoryStream();
            // A zlib stream is built by hand: the two-byte header, raw deflate data, then the
            // Adler-32 of the uncompressed bytes, big-endian.
            z.WriteByte(0x78); z.WriteByte(0x9C);
            // leaveOpen keeps z usable after the deflate stream is disposed, which flushes its
            // last block before the checksum is appended.
            using (var d = new DeflateStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(d);
            uint s1 = 1, s2 = 0;
            // Adler-32 is taken over the unfiltered-with-filter-bytes raw data, the same bytes
            // that were deflated, with both sums kept modulo 65521.
            foreach (byte v in raw.ToArray()) { s1 = (s1 + v) % 65521; s2 = (s2 + s1) % 65521; }
            z.Write(Be(s2 << 16 | s1), 0, 4);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            // The IHDR fields after width and height are bit depth 2, colour type 3 (indexed),
            // then compression, filter and interlace methods 0.
            Chunk(png, "IHDR", Be((uint)b.Width).Concat(Be((uint)b.Height)).Concat(new byte[] { (byte)bpp, 3, 0, 0, 0 }).ToArray());
            // The PLTE chunk holds three bytes per colour; with four colours it is 12 bytes,
            // matching the 2-bit indices.
            Chunk(png, "PLTE", pal.SelectMany(c => new[] { c.R, c.G, c.B }).ToArray());
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static byte[] Be(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

        /// <summary>Writes a PNG chunk: length, type, data, CRC-32 of type and data.</summary>
        static void Chunk(Stream s, string type, byte[] data)
        {
            var td = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint c = ~0u;
            foreach (byte v in td)
            {
                c ^= v;
                // This is the bitwise CRC-32 with the reflected polynomial; -(c & 1) is all ones
                // when the low bit is set and zero otherwise, so the polynomial is XORed in only
                // then.
                for (int k = 0; k < 8; k++) c = c >> 1 ^ (0xEDB88320 & (uint)-(int)(c & 1));
            }
            // The length counts only the data, while the CRC covers the type and data together, as
            // written out next.
            s.Write(Be((uint)data.Length), 0, 4);
            s.Write(td, 0, td.Length);
            s.Write(Be(~c), 0, 4);
        }

        /// <summary>Bottom-up DIB rows of b, bpp bits a pixel from ix.</summary>
        static byte[] Rows(Bitmap b, int bpp, Func<Color, int> ix)
        {
            // Rows are padded to whole 32-bit words: 32 px at 1 bpp gives 4 bytes, 16 px at 4 bpp
            // gives 8, and 168 px at 1 bpp needs 21 bytes, padded to 24.
            int stride = (b.Width * bpp + 31) / 32 * 4;
            var d = new byte[stride * b.Height];
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                {
                    int bit = x * bpp;
                    // Row y is stored at Height-1-y because DIBs run bottom-up. Values are ORed in
                    // with the first pixel in the high bits, so ix must return a value that fits
                    // in bpp bits.
                    d[(b.Height - 1 - y) * stride + bit / 8] |= (byte)(ix(b.GetPixel(x, y)) << (8 - bpp - bit % 8));
                }
            return d;
        }

        /// <summary>BITMAPINFOHEADER and palette (VGA colours, or black and white for 1 bit).</summary>
        static void Dib(BinaryWriter w, int cx, int cy, int bpp)
        {
            // Header size 40, width and height, then planes 1 and the bit count; the six zeros are
            // compression, image size, both resolutions and the colour counts.
            foreach (int v in new[] { 40, cx, cy }) w.Write(v);
            w.Write((short)1); w.Write((short)bpp);
            for (int i = 0; i < 6; i++) w.Write(0);
            // Each entry is written as a little-endian int with alpha masked off, giving blue,
            // green, red, zero. There are 2 entries for 1 bpp and 16 otherwise, which match the
            // 4·2^bpp bytes reserved by Bmp and IcoCur for the bit depths 1 and 4 passed here.
            foreach (var c in bpp == 1 ? new[] { Color.Black, Color.White } : Vga) w.Write(c.ToArgb() & 0xFFFFFF);
        }

        /// <summary>A BMP file of the rows given.</summary>
        static void Bmp(BinaryWriter w, int cx, int cy, int bpp, byte[] rows)
        {
            // A 14-byte file header, 40-byte info header and palette come before the pixels: 62
            // bytes for 1 bpp.
            int off = 14 + 40 + 4 * (1 << bpp);
            // The file header holds the BMP signature, total file size, a zero reserved field and
            // the pixel-data offset.
            w.Write((short)0x4D42); w.Write(off + rows.Length); w.Write(0); w.Write(off);
            Dib(w, cx, cy, bpp);
            w.Write(rows);
        }

        /// <summary>A one-image .ico (type 1) or .cur (type 2, hotspot hs,hs): colour rows then the AND mask.</summary>
        static byte[] IcoCur(Bitmap b, int type, int bpp, Func<Color, int> ix, int hs)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // Transparent pixels (alpha below 128) take index 0 in the colour rows and a set bit
            // in the AND mask.
            byte[] xor = Rows(b, bpp, c => c.A < 128 ? 0 : ix(c)), and = Rows(b, 1, c => c.A < 128 ? 1 : 0);
            w.Write((short)0); w.Write((short)type); w.Write((short)1);
            // The colour count is 16 only for 4 bpp; for 1 bpp it is written as 0.
            w.Write((byte)b.Width); w.Write((byte)b.Height); w.Write((byte)(bpp == 4 ? 16 : 0)); w.Write((byte)0);
            // Icons store planes and bit count here, cursors store the hotspot x and y.
            w.Write((short)(type == 2 ? hs : 1)); w.Write((short)(type == 2 ? hs : bpp));
            // Image size, then offset 22: a 6-byte directory plus one 16-byte entry. A 32 px
            // cursor at 1 bpp gives 40 + 8 + 128 + 128 = 304 bytes.
            w.Write(40 + 4 * (1 << bpp) + xor.Length + and.Length); w.Write(22);
            // The DIB height is doubled because it covers the colour rows followed by the AND
            // mask.
            Dib(w, b.Width, b.Height * 2, bpp);
            w.Write(xor); w.Write(and);
            return ms.ToArray();
        }

        /// <summary>ImageListStreamer data: "MSFt" + (count, byte) runs of the image-list header, a black and white BMP of the images
        /// (cols across) and its mask BMP (white where transparent).</summary>
        static byte[] Streamer(Bitmap[] ims, int cols)
        {
            // Every image is assumed to be the size of the first; 12 pieces of 42 px in 4 columns
            // make a 168 by 126 grid.
            int cx = ims[0].Width, cy = ims[0].Height, rows = (ims.Length + cols - 1) / cols;
            var grid = new Bitmap(cx * cols, cy * rows);
            using (var g = Graphics.FromImage(grid))
                for (int i = 0; i < ims.Length; i++) g.DrawImage(ims[i], i % cols * cx, i / cols * cy, cx, cy);
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // Header fields are written as 16-bit values, including the image count twice, the
            // column count and the cell size.
            foreach (int v in new[] { 0x4C49, 0x101, ims.Length, ims.Length, cols, cx, cy }) w.Write((short)v);
            w.Write(-1); w.Write((short)1);
            for (int i = 0; i < 4; i++) w.Write((short)-1);
            // The image BMP sets a bit for opaque, light pixels, so the white pieces come out
            // white and everything else black.
            Bmp(w, grid.Width, grid.Height, 1, Rows(grid, 1, c => c.A >= 128 && c.R > 128 ? 1 : 0));
            Bmp(w, grid.Width, grid.Height, 1, Rows(grid, 1, c => c.A < 128 ? 1 : 0));
            var raw = ms.ToArray();
            var rle = new List<byte>(Encoding.ASCII.GetBytes("MSFt"));
            // Runs of up to 255 equal bytes are written as count then byte; 00 00 00 FF becomes 03
            // 00 01 FF.
            for (int i = 0, n; i < raw.Length; i += n)
            {
                for (n = 1; n < 255 && i + n < raw.Length && raw[i + n] == raw[i]; n++) ;
                rle.Add((byte)n); rle.Add(raw[i]);
            }
            var bf = new MemoryStream();
            new BinaryFormatter().Serialize(bf, new Ils { Data = rle.ToArray() });
            return bf.ToArray();
        }

        /// <summary>Serializes as a System.Windows.Forms.ImageListStreamer holding Data.</summary>
        [Serializable]
        class Ils : ISerializable
        {
            public byte[] Data;
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // Setting the assembly and type name makes the serialized stream name
                // ImageListStreamer rather than Ils, with its single Data field.
                info.AssemblyName = "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
                info.FullTypeName = "System.Windows.Forms.ImageListStreamer";
                info.AddValue("Data", Data);
            }
        }

        /// <summary>A resx data entry: a type converted from bytes, or (type null) a binary-formatted object.</summary>
        static string Entry(KeyValuePair<string, byte[]> e, string type) =>
            $"  <data name=\"{e.Key}\" " + (type == null ? "mimetype=\"application/x-microsoft.net.object.binary.base64\""
                : $"type=\"{type}\" mimetype=\"application/x-microsoft.net.object.bytearray.base64\"") +
            $">\n    <value>{Convert.ToBase64String(e.Value)}</value>\n  </data>\n";

        /// <summary>
        /// Writes a complete resx file at path, replacing any existing one; the paths passed from
        /// Main are relative, so the current directory decides where they land.
        /// </summary>
        static void Resx(string path, IEnumerable<string> entries)
        {
            const string wf = "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n" +
                "  <resheader name=\"resmimetype\">\n    <value>text/microsoft-resx</value>\n  </resheader>\n" +
                "  <resheader name=\"version\">\n    <value>2.0</value>\n  </resheader>\n" +
                $"  <resheader name=\"reader\">\n    <value>System.Resources.ResXResourceReader, {wf}</value>\n  </resheader>\n" +
                $"  <resheader name=\"writer\">\n    <value>System.Resources.ResXResourceWriter, {wf}</value>\n  </resheader>\n" +
                "  <assembly alias=\"System.Drawing\" name=\"System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a\" />\n" +
                string.Concat(entries) + "</root>\n");
        }
    }
}
