// Stand-in for ABCpdf 11 (not served here; its engine is Windows-only): the members this program
// calls. It reads the PDF's pages, words and AcroForm fields with PdfPig; Stamp puts the field
// values on the page beside its words, and the renderer (a plain stand-in, not a PDF renderer)
// draws those words and values in black on a white page.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.AcroForms;
using UglyToad.PdfPig.AcroForms.Fields;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Tokens;

namespace WebSupergoo.ABCpdf11
{
    public static class XSettings
    {
        /// <summary>A licence check: the stand-in accepts no key.</summary>
        public static bool InstallLicense(string license)
        {
            return false;
        }
    }

    /// <summary>A rectangle in points; String is "left bottom right top".</summary>
    public class XRect
    {
        internal double Left, Bottom, Right, Top;

        public double Width { get { return Right - Left; } }
        public double Height { get { return Top - Bottom; } }

        public string String
        {
            get { return string.Join(" ", new[] { Left, Bottom, Right, Top }.Select(v => v.ToString(CultureInfo.InvariantCulture))); }
            set
            {
                double[] v = value.Split(' ').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                Left = v[0]; Bottom = v[1]; Right = v[2]; Top = v[3];
            }
        }

        internal static XRect From(PdfRectangle r)
        {
            return new XRect { Left = r.Left, Bottom = r.Bottom, Right = r.Right, Top = r.Top };
        }
    }

    public class XEncryption
    {
        public bool CanPrintHi { get; internal set; }
    }

    /// <summary>A line of text on a page: where its top left corner is, and its size, in points.</summary>
    internal class TextItem
    {
        internal string Text;
        internal double X, Top, Size;
    }

    public class Field
    {
        internal string Name;
        internal int PageNumber;
        internal XRect Rect;

        public string Value { get; set; }

        /// <summary>For a check box its on value, then Off; empty for a text field.</summary>
        public string[] Options { get; internal set; }
    }

    public class XForm
    {
        internal readonly List<Field> Fields = new List<Field>();
        internal Doc Doc;

        public Field this[string name]
        {
            get { return Fields.FirstOrDefault(f => f.Name == name); }
        }

        /// <summary>Puts each field's value on its page: a line of text a line of the value, an X for a ticked check box.</summary>
        public void Stamp()
        {
            foreach (Field field in Fields.Where(f => !string.IsNullOrEmpty(f.Value)))
            {
                bool checkBox = field.Options.Length > 0;
                if (checkBox && field.Value != field.Options[0]) continue;
                string[] lines = checkBox ? new[] { "X" } : field.Value.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    Doc.Content[field.PageNumber - 1].Add(new TextItem { Text = lines[i], X = field.Rect.Left + 2, Top = field.Rect.Top - 2 - i * 10, Size = 9 });
                }
            }
        }
    }

    public class Doc : System.IDisposable
    {
        internal readonly List<List<TextItem>> Content = new List<List<TextItem>>();
        private readonly List<XRect> cropBoxes = new List<XRect>();
        private readonly List<int> rotations = new List<int>();

        public Doc()
        {
            Form = new XForm { Doc = this };
            Rect = new XRect();
            Encryption = new XEncryption { CanPrintHi = true };
            Rendering = new XRendering(this);
        }

        public XForm Form { get; private set; }
        public XRect Rect { get; private set; }
        public XEncryption Encryption { get; private set; }
        public XRendering Rendering { get; private set; }
        public int PageCount { get { return Content.Count; } }
        public int PageNumber { get; set; }

        /// <summary>The current page's id (here its number), or 0 when there is none.</summary>
        public int Page { get { return PageNumber >= 1 && PageNumber <= PageCount ? PageNumber : 0; } }

        public XRect CropBox { get { return Page == 0 ? new XRect() : cropBoxes[Page - 1]; } }

        public void Read(string path)
        {
            using (PdfDocument pdf = PdfDocument.Open(path))
            {
                foreach (Page page in pdf.GetPages())
                {
                    cropBoxes.Add(XRect.From(page.CropBox.Bounds));
                    rotations.Add(page.Rotation.Value);
                    Content.Add(page.GetWords().Select(w => new TextItem { Text = w.Text, X = w.BoundingBox.Left, Top = w.BoundingBox.Top, Size = w.Letters[0].PointSize }).ToList());
                }
                AcroForm form;
                if (pdf.TryGetForm(out form))
                {
                    foreach (AcroFieldBase field in form.Fields) AddField(field, "");
                }
                Encryption.CanPrintHi = CanPrintHighQuality(pdf);
            }
            PageNumber = PageCount > 0 ? 1 : 0;
            Rect.String = CropBox.String;
        }

        /// <summary>Lets go of the pages and fields read.</summary>
        public void Dispose()
        {
            Content.Clear();
            Form.Fields.Clear();
        }

        /// <summary>Takes the stamped values into the page for good: the fields are gone.</summary>
        public void Flatten()
        {
            Form.Fields.Clear();
        }

        public int GetInfoInt(int id, string type)
        {
            return type == "Rotate" && id >= 1 && id <= PageCount ? rotations[id - 1] : 0;
        }

        /// <summary>Accepted; the stand-in's renderer has no settings to change.</summary>
        public void SetInfo(int id, string type, string value) { }

        /// <summary>The current page's text in reading order: lines top to bottom, words left to right.</summary>
        public string GetText(string type)
        {
            List<string> lines = new List<string>();
            List<TextItem> line = new List<TextItem>();
            foreach (TextItem item in (Page == 0 ? new List<TextItem>() : Content[Page - 1]).OrderByDescending(i => i.Top))
            {
                if (line.Count > 0 && line[0].Top - item.Top > line[0].Size / 2)
                {
                    lines.Add(string.Join(" ", line.OrderBy(i => i.X).Select(i => i.Text)));
                    line.Clear();
                }
                line.Add(item);
            }
            if (line.Count > 0) lines.Add(string.Join(" ", line.OrderBy(i => i.X).Select(i => i.Text)));
            return string.Join("\r\n", lines);
        }

        private void AddField(AcroFieldBase field, string parent)
        {
            string name = parent + field.Information.PartialName;
            AcroNonTerminalField group = field as AcroNonTerminalField;
            if (group != null)
            {
                foreach (AcroFieldBase child in group.Children) AddField(child, name + ".");
            }
            else if (field.Bounds.HasValue && field.PageNumber.HasValue)
            {
                Form.Fields.Add(new Field { Name = name, PageNumber = field.PageNumber.Value, Rect = XRect.From(field.Bounds.Value), Options = field is AcroCheckboxField ? CheckBoxStates(field) : new string[0] });
            }
        }

        private static string[] CheckBoxStates(AcroFieldBase field)
        {
            DictionaryToken appearance = field.Dictionary.Data["AP"] as DictionaryToken;
            DictionaryToken normal = appearance == null ? null : appearance.Data["N"] as DictionaryToken;
            List<string> states = normal == null ? new List<string>() : normal.Data.Keys.Where(k => k != "Off").ToList();
            states.Add("Off");
            return states.ToArray();
        }

        /// <summary>Bits 3 (print) and 12 (print in high quality) of the permissions, when encrypted.</summary>
        private static bool CanPrintHighQuality(PdfDocument pdf)
        {
            if (!pdf.IsEncrypted) return true;
            IToken token = pdf.Structure.Trailer.EncryptionToken;
            IndirectReferenceToken reference = token as IndirectReferenceToken;
            DictionaryToken encrypt = (reference != null ? pdf.Structure.GetObject(reference.Data).Data : token) as DictionaryToken;
            int permissions = ((NumericToken)encrypt.Data["P"]).Int;
            return (permissions & 4) != 0 && (permissions & 0x800) != 0;
        }
    }
}
