// Stand-in for ABCpdf 11's renderer and its printing sample (not served here): a plain stand-in,
// not a PDF renderer. It draws the current page's words and stamped values in black on white,
// as a bitmap or as an EMF whose text is polygons (Mono's metafile player draws no text records).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using WebSupergoo.ABCpdf11;

namespace WebSupergoo.ABCpdf11
{
    public class XRendering
    {
        public enum ColorSpaceType { Gray, Rgb, Cmyk }

        private readonly Doc doc;

        internal XRendering(Doc doc)
        {
            this.doc = doc;
            DotsPerInch = 72;
            AutoRotate = true;
        }

        public double DotsPerInch { get; set; }
        public bool AutoRotate { get; set; }
        public ColorSpaceType ColorSpace { get; set; }
        public int BitsPerChannel { get; set; }

        public Bitmap GetBitmap()
        {
            Size size;
            using (GraphicsPath path = PagePath(out size))
            {
                Bitmap bitmap = new Bitmap(size.Width, size.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    graphics.FillPath(Brushes.Black, path);
                }
                return bitmap;
            }
        }

        /// <summary>The page as the bytes of the given type; ".emf" is the one there is.</summary>
        public byte[] GetData(string type)
        {
            if (type != ".emf") throw new NotSupportedException(type);
            Size size;
            using (GraphicsPath path = PagePath(out size))
            {
                path.Flatten();
                return Emf(path, size, DotsPerInch);
            }
        }

        private GraphicsPath PagePath(out Size size)
        {
            XRect crop = doc.CropBox;
            double scale = DotsPerInch / 72.0;
            size = new Size(Math.Max(1, (int)(crop.Width * scale)), Math.Max(1, (int)(crop.Height * scale)));
            GraphicsPath path = new GraphicsPath(FillMode.Alternate);
            if (doc.Page == 0) return path;
            foreach (TextItem item in doc.Content[doc.Page - 1])
            {
                PointF origin = new PointF((float)((item.X - crop.Left) * scale), (float)((crop.Top - item.Top) * scale));
                path.AddString(item.Text, FontFamily.GenericSansSerif, (int)FontStyle.Regular, (float)(item.Size * scale), origin, StringFormat.GenericTypographic);
            }
            return path;
        }

        /// <summary>
        /// An enhanced metafile: a header, a black brush selected, alternate fill, one
        /// EMR_POLYPOLYGON16 with a polygon a figure of the flattened path, and the end record.
        /// </summary>
        private static byte[] Emf(GraphicsPath path, Size size, double dpi)
        {
            PointF[] points = path.PointCount > 0 ? path.PathPoints : new PointF[0];
            byte[] types = path.PointCount > 0 ? path.PathTypes : new byte[0];
            List<List<PointF>> figures = new List<List<PointF>>();
            for (int i = 0; i < points.Length; i++)
            {
                if ((types[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start) figures.Add(new List<PointF>());
                figures[figures.Count - 1].Add(points[i]);
            }
            // The player refuses the record when a polygon has fewer than three points.
            figures.RemoveAll(f => f.Count < 3);
            int pointCount = figures.Sum(f => f.Count);

            MemoryStream body = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(body);
            int records = 5;
            Record(writer, 39, 1, 0, 0, 0);   // EMR_CREATEBRUSHINDIRECT: handle 1, solid, black
            Record(writer, 37, 1);            // EMR_SELECTOBJECT
            Record(writer, 19, 1);            // EMR_SETPOLYFILLMODE: alternate
            if (figures.Count > 0)
            {
                records++;
                writer.Write(91);             // EMR_POLYPOLYGON16
                writer.Write(32 + figures.Count * 4 + pointCount * 4);
                writer.Write(0); writer.Write(0); writer.Write(size.Width - 1); writer.Write(size.Height - 1);
                writer.Write(figures.Count);
                writer.Write(pointCount);
                foreach (List<PointF> figure in figures) writer.Write(figure.Count);
                foreach (PointF point in figures.SelectMany(f => f))
                {
                    writer.Write((short)Math.Round(point.X));
                    writer.Write((short)Math.Round(point.Y));
                }
            }
            Record(writer, 14, 0, 16, 20);    // EMR_EOF

            MemoryStream file = new MemoryStream();
            BinaryWriter header = new BinaryWriter(file);
            header.Write(1); header.Write(88);                       // EMR_HEADER
            header.Write(0); header.Write(0); header.Write(size.Width - 1); header.Write(size.Height - 1);
            header.Write(0); header.Write(0); header.Write((int)(size.Width * 2540 / dpi)); header.Write((int)(size.Height * 2540 / dpi));
            header.Write(0x464D4520); header.Write(0x10000);
            header.Write(88 + (int)body.Length); header.Write(records);
            header.Write((short)2); header.Write((short)0);
            header.Write(0); header.Write(0); header.Write(0);
            header.Write(size.Width); header.Write(size.Height);
            header.Write((int)(size.Width * 25.4 / dpi)); header.Write((int)(size.Height * 25.4 / dpi));
            header.Write(body.ToArray());
            return file.ToArray();
        }

        private static void Record(BinaryWriter writer, int type, params int[] data)
        {
            writer.Write(type);
            writer.Write(8 + data.Length * 4);
            foreach (int value in data) writer.Write(value);
        }
    }
}

namespace ABCpdfPrinting
{
    public static class NativePrint
    {
        /// <summary>
        /// Prints the doc's pages to the printer in the settings: their page range when they ask
        /// for some pages, else all. The settings' copies go to the printer with the job.
        /// </summary>
        public static void Print(Doc doc, string title, PrinterSettings settings)
        {
            bool some = settings.PrintRange == PrintRange.SomePages;
            Queue<int> pages = new Queue<int>();
            for (int page = some ? settings.FromPage : 1; page <= (some ? Math.Min(settings.ToPage, doc.PageCount) : doc.PageCount); page++)
            {
                pages.Enqueue(page);
            }
            if (pages.Count == 0) return;
            using (PrintDocument print = new PrintDocument { DocumentName = title, PrinterSettings = settings })
            {
                print.PrintPage += (sender, e) =>
                {
                    doc.PageNumber = pages.Dequeue();
                    doc.Rendering.DotsPerInch = 150;
                    using (Bitmap page = doc.Rendering.GetBitmap())
                    {
                        e.Graphics.DrawImage(page, e.PageBounds);
                    }
                    e.HasMorePages = pages.Count > 0;
                };
                print.Print();
            }
        }
    }
}
