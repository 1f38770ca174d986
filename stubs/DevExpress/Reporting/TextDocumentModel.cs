// Stand-in for the DevExpress rich-text document engine: a document kept as paragraphs of plain text (with table cells and page sections), read from and written to DOCX, RTF, HTML and plain text.
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc, Mht, WordML, OpenDocument, ePub }

    internal class TextParagraph
    {
        public string Text = "";
        public int Table = -1, Row, Cell;
        public int Alignment;
    }

    internal class TextSection
    {
        // twips
        public float PageWidth = 11906, PageHeight = 16838;
        public float MarginLeft = 1134, MarginRight = 1134, MarginTop = 1134, MarginBottom = 1134;
        public float HeaderOffset = 708, FooterOffset = 708;
        public int PaperKind = 9;
    }

    /// <summary>A document as paragraphs; positions count one character per paragraph mark, as the editor's API does.</summary>
    internal class TextDocumentModel
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public List<TextParagraph> Paragraphs { get; private set; } = new() { new TextParagraph() };
        public List<TextSection> Sections { get; private set; } = new() { new TextSection() };
        public string DefaultFontName { get; set; }
        public float? DefaultFontSize { get; set; }

        public string Text
        {
            get => string.Join("\n", Paragraphs.Select(p => p.Text));
            set => SetText(value);
        }

        public int Length => Text.Length;

        public int ParagraphStart(int index) => Paragraphs.Take(index).Sum(p => p.Text.Length + 1);

        /// <summary>Replaces the whole text, keeping each paragraph's table cell as far as the paragraphs go.</summary>
        public void SetText(string text)
        {
            var parts = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            var old = Paragraphs;
            Paragraphs = parts.Select((t, i) => i < old.Count
                ? new TextParagraph { Text = t, Table = old[i].Table, Row = old[i].Row, Cell = old[i].Cell, Alignment = old[i].Alignment }
                : new TextParagraph { Text = t }).ToList();
        }

        public string GetText(int start, int length)
        {
            var text = Text;
            start = Math.Clamp(start, 0, text.Length);
            return text.Substring(start, Math.Clamp(length, 0, text.Length - start));
        }

        /// <summary>The paragraph holding a position and the offset in it.</summary>
        private (int index, int offset) Locate(int position)
        {
            int pos = 0;
            for (int i = 0; i < Paragraphs.Count; i++)
            {
                if (position <= pos + Paragraphs[i].Text.Length)
                    return (i, Math.Max(0, position - pos));
                pos += Paragraphs[i].Text.Length + 1;
            }
            return (Paragraphs.Count - 1, Paragraphs[^1].Text.Length);
        }

        /// <summary>Inserts text ('\n' starts a new paragraph, in the same table cell as the one it splits).</summary>
        public void Insert(int position, string text)
        {
            var (i, offset) = Locate(position);
            var p = Paragraphs[i];
            var parts = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            var tail = p.Text.Substring(offset);
            p.Text = p.Text.Substring(0, offset) + parts[0];
            for (int k = 1; k < parts.Length; k++)
                Paragraphs.Insert(i + k, new TextParagraph { Text = parts[k], Table = p.Table, Row = p.Row, Cell = p.Cell, Alignment = p.Alignment });
            Paragraphs[i + parts.Length - 1].Text += tail;
        }

        /// <summary>Removes text; removed paragraph marks join the paragraphs around them.</summary>
        public void Remove(int start, int length)
        {
            if (length <= 0)
                return;
            var (i, offset) = Locate(start);
            var (j, endOffset) = Locate(Math.Min(start + length, Length));
            var tail = Paragraphs[j].Text.Substring(endOffset);
            Paragraphs[i].Text = Paragraphs[i].Text.Substring(0, offset) + tail;
            Paragraphs.RemoveRange(i + 1, j - i);
        }

        /// <summary>(start, length) of a table cell's paragraphs.</summary>
        public (int start, int length) CellRange(int table, int row, int cell)
        {
            int pos = 0, start = -1, end = -1;
            foreach (var p in Paragraphs)
            {
                if (p.Table == table && p.Row == row && p.Cell == cell)
                {
                    if (start < 0) start = pos;
                    end = pos + p.Text.Length;
                }
                pos += p.Text.Length + 1;
            }
            return start < 0 ? (0, 0) : (start, end - start);
        }

        public int TableCount => Paragraphs.Where(p => p.Table >= 0).Select(p => p.Table).DefaultIfEmpty(-1).Max() + 1;

        public int RowCount(int table) => Paragraphs.Where(p => p.Table == table).Select(p => p.Row).DefaultIfEmpty(-1).Max() + 1;

        public int CellCount(int table, int row) => Paragraphs.Where(p => p.Table == table && p.Row == row).Select(p => p.Cell).DefaultIfEmpty(-1).Max() + 1;

        /// <summary>Replaces «Field» (and { MERGEFIELD Field }) with the values of the given record.</summary>
        public void MailMerge(Func<string, object> values)
        {
            // Merge fields exist here only as the text «Name» or { MERGEFIELD Name }, so plain
            // text typed in that form is merged too, whereas the DevExpress engine merges real
            // field codes.
            var rx = new Regex(@"«([^»]+)»|\{\s*MERGEFIELD\s+""?([^\s}""]+)""?[^}]*\}");
            foreach (var p in Paragraphs)
                p.Text = rx.Replace(p.Text, m =>
                {
                    var name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                    return Convert.ToString(values(name), CultureInfo.CurrentCulture) ?? m.Value;
                });
        }

        #region load / save
        public void Load(byte[] content, DocumentFormat format)
        {
            Paragraphs = new() { new TextParagraph() };
            Sections = new() { new TextSection() };
            if (content == null || content.Length == 0)
                return;
            if (format == DocumentFormat.Undefined)
                format = content.Length > 1 && content[0] == 'P' && content[1] == 'K' ? DocumentFormat.OpenXml
                    : Encoding.UTF8.GetString(content).TrimStart().StartsWith("{\\rtf") ? DocumentFormat.Rtf : DocumentFormat.PlainText;
            // Doc, WordML, OpenDocument and ePub content reaches the default branch and is read as
            // UTF-8 plain text in this stub, whereas the DevExpress engine parses each of those
            // formats; in every branch character formatting and images are dropped.
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    LoadDocx(content);
                    break;
                case DocumentFormat.Rtf:
                    // RTF is reduced to plain text here, unlike the DevExpress engine, which keeps
                    // its fonts, colours and paragraph formatting.
                    SetText(RtfText.ToPlainText(Encoding.UTF8.GetString(content)));
                    break;
                case DocumentFormat.Html:
                case DocumentFormat.Mht:
                    // HTML is read by turning line-breaking tags into newlines and stripping all
                    // other tags, so styles, tables and images are lost, unlike in the DevExpress
                    // engine.
                    SetText(WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Encoding.UTF8.GetString(content), @"<(br|/p|/div|/h\d)[^>]*>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", "")).TrimEnd('\n'));
                    break;
                default:
                    SetText(Encoding.UTF8.GetString(content));
                    break;
            }
        }

        /// <summary>
        /// Doc, OpenDocument, ePub and the other formats without a case are written as UTF-8 plain
        /// text in this stub, while the DevExpress engine writes the format asked for; RTF always
        /// comes out in one Verdana 8-point font and HTML as bare paragraphs.
        /// </summary>
        public byte[] Save(DocumentFormat format) => format switch
        {
            DocumentFormat.OpenXml or DocumentFormat.Undefined => SaveDocx(),
            DocumentFormat.Rtf => Encoding.UTF8.GetBytes(RtfText.FromPlainText(Text)),
            DocumentFormat.Html or DocumentFormat.Mht => Encoding.UTF8.GetBytes("<html><body>" + string.Concat(Paragraphs.Select(p => "<p>" + WebUtility.HtmlEncode(p.Text) + "</p>")) + "</body></html>"),
            _ => Encoding.UTF8.GetBytes(Text)
        };

        private static float Twips(XElement el, string attr, float fallback) =>
            float.TryParse((string)el?.Attribute(W + attr), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : fallback;

        private void LoadDocx(byte[] content)
        {
            using var zip = new ZipArchive(new MemoryStream(content), ZipArchiveMode.Read);
            var entry = zip.GetEntry("word/document.xml");
            if (entry == null)
                return;
            XDocument doc;
            using (var s = entry.Open())
                doc = XDocument.Load(s);
            var body = doc.Root?.Element(W + "body");
            if (body == null)
                return;
            var paragraphs = new List<TextParagraph>();
            int table = 0;
            foreach (var block in body.Elements())
            {
                if (block.Name == W + "p")
                    paragraphs.Add(ReadParagraph(block));
                else if (block.Name == W + "tbl")
                {
                    int row = 0;
                    foreach (var tr in block.Elements(W + "tr"))
                    {
                        int cell = 0;
                        foreach (var tc in tr.Elements(W + "tc"))
                        {
                            foreach (var p in tc.Descendants(W + "p"))
                            {
                                var para = ReadParagraph(p);
                                para.Table = table; para.Row = row; para.Cell = cell;
                                paragraphs.Add(para);
                            }
                            cell++;
                        }
                        row++;
                    }
                    table++;
                }
            }
            Paragraphs = paragraphs.Count > 0 ? paragraphs : new() { new TextParagraph() };
            Sections = body.Descendants(W + "sectPr").Select(s =>
            {
                var size = s.Element(W + "pgSz");
                var mar = s.Element(W + "pgMar");
                return new TextSection
                {
                    PageWidth = Twips(size, "w", 11906), PageHeight = Twips(size, "h", 16838),
                    MarginLeft = Twips(mar, "left", 1134), MarginRight = Twips(mar, "right", 1134),
                    MarginTop = Twips(mar, "top", 1134), MarginBottom = Twips(mar, "bottom", 1134),
                    HeaderOffset = Twips(mar, "header", 708), FooterOffset = Twips(mar, "footer", 708)
                };
            }).ToList();
            if (Sections.Count == 0)
                Sections.Add(new TextSection());
        }

        /// <summary>
        /// A paragraph's text. A merge field is kept as «Name» and a document variable as {DOCVARIABLE name}
        /// (in place of its last result); other fields keep their result text.
        /// </summary>
        private static TextParagraph ReadParagraph(XElement p)
        {
            var sb = new StringBuilder();
            string instr = null;      // instruction of the complex field being read
            bool inResult = false;    // between its "separate" and "end"
            foreach (var e in p.Descendants())
            {
                if (e.Name == W + "fldChar")
                {
                    var type = (string)e.Attribute(W + "fldCharType");
                    if (type == "begin") { instr = ""; inResult = false; }
                    else if (type == "separate") { sb.Append(FieldText(instr)); inResult = true; }
                    else if (type == "end") { if (!inResult) sb.Append(FieldText(instr)); instr = null; inResult = false; }
                }
                else if (e.Name == W + "instrText" && instr != null) instr += e.Value;
                else if (e.Name == W + "fldSimple") { sb.Append(FieldText((string)e.Attribute(W + "instr"))); }
                else if (instr != null && inResult && FieldText(instr) != null && e.Name == W + "t") { }
                else if (e.Ancestors(W + "fldSimple").Any() && FieldText((string)e.Ancestors(W + "fldSimple").First().Attribute(W + "instr")) != null) { }
                else if (instr != null && !inResult) { }
                else if (e.Name == W + "t") sb.Append(e.Value);
                else if (e.Name == W + "tab") sb.Append('\t');
                else if (e.Name == W + "br") sb.Append('\u000b');
            }
            var jc = (string)p.Element(W + "pPr")?.Element(W + "jc")?.Attribute(W + "val");
            return new TextParagraph { Text = sb.ToString(), Alignment = jc switch { "center" => 1, "right" or "end" => 2, "both" => 3, _ => 0 } };
        }

        /// <summary>«Name» for a MERGEFIELD, {DOCVARIABLE name} for a DOCVARIABLE, null for other fields (their result is read).</summary>
        private static string FieldText(string instr)
        {
            var m = Regex.Match(instr ?? "", @"^\s*(MERGEFIELD|DOCVARIABLE)\s+""?([^\s""\\]+)", RegexOptions.IgnoreCase);
            if (!m.Success)
                return null;
            return m.Groups[1].Value.Equals("MERGEFIELD", StringComparison.OrdinalIgnoreCase) ? $"«{m.Groups[2].Value}»" : $"{{DOCVARIABLE {m.Groups[2].Value}}}";
        }

        /// <summary>Replaces each {DOCVARIABLE name} with the value given for it.</summary>
        public async Task CalculateVariables(Func<string, Task<string>> value)
        {
            var rx = new Regex(@"\{DOCVARIABLE ([^}]+)\}");
            foreach (var p in Paragraphs)
                foreach (Match m in rx.Matches(p.Text))
                    p.Text = p.Text.Replace(m.Value, await value(m.Groups[1].Value) ?? "");
        }

        private static readonly string[] Jc = { "left", "center", "right", "both" };

        private XElement WriteParagraph(TextParagraph p)
        {
            var runs = new List<XElement>();
            var rPr = DefaultFontName == null && DefaultFontSize == null ? null : new XElement(W + "rPr",
                DefaultFontName == null ? null : new XElement(W + "rFonts", new XAttribute(W + "ascii", DefaultFontName), new XAttribute(W + "hAnsi", DefaultFontName)),
                DefaultFontSize == null ? null : new XElement(W + "sz", new XAttribute(W + "val", ((int)(DefaultFontSize * 2)).ToString(CultureInfo.InvariantCulture))));
            foreach (var piece in Regex.Split(p.Text, "(\t|\u000b)"))
            {
                if (piece.Length == 0) continue;
                runs.Add(new XElement(W + "r", rPr == null ? null : new XElement(rPr),
                    piece == "\t" ? new XElement(W + "tab") : piece == "\u000b" ? new XElement(W + "br") : new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), piece)));
            }
            return new XElement(W + "p", new XElement(W + "pPr", new XElement(W + "jc", new XAttribute(W + "val", Jc[Math.Clamp(p.Alignment, 0, 3)]))), runs);
        }

        private byte[] SaveDocx()
        {
            var body = new XElement(W + "body");
            for (int i = 0; i < Paragraphs.Count; i++)
            {
                var p = Paragraphs[i];
                if (p.Table < 0)
                {
                    body.Add(WriteParagraph(p));
                    continue;
                }
                var t = p.Table;
                var rows = Paragraphs.Skip(i).TakeWhile(x => x.Table == t).ToList();
                i += rows.Count - 1;
                body.Add(new XElement(W + "tbl",
                    rows.GroupBy(x => x.Row).Select(r => new XElement(W + "tr",
                        r.GroupBy(x => x.Cell).Select(c => new XElement(W + "tc", c.Select(WriteParagraph)))))));
            }
            // Only the last section is written, so a document loaded with several sections is
            // saved as one, unlike the DevExpress engine, which keeps each section.
            var s = Sections[Sections.Count - 1];
            body.Add(new XElement(W + "sectPr",
                new XElement(W + "pgSz", new XAttribute(W + "w", (int)s.PageWidth), new XAttribute(W + "h", (int)s.PageHeight)),
                new XElement(W + "pgMar", new XAttribute(W + "top", (int)s.MarginTop), new XAttribute(W + "right", (int)s.MarginRight),
                    new XAttribute(W + "bottom", (int)s.MarginBottom), new XAttribute(W + "left", (int)s.MarginLeft),
                    new XAttribute(W + "header", (int)s.HeaderOffset), new XAttribute(W + "footer", (int)s.FooterOffset))));
            var document = new XDocument(new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W), body));

            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                void Add(string name, string xml)
                {
                    using var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false));
                    w.Write(xml);
                }
                Add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                Add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                Add("word/document.xml", document.Declaration + document.ToString(SaveOptions.DisableFormatting));
            }
            return ms.ToArray();
        }
        #endregion
    }

    /// <summary>Plain text to and from RTF.</summary>
    internal static class RtfText
    {
        public static string FromPlainText(string text)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Verdana;}}\\f0\\fs16 ");
            foreach (var ch in text ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append("\\par ");
                else if (ch == '\t') sb.Append("\\tab ");
                else if (ch > 127) sb.Append("\\u").Append((short)ch).Append('?');
                else if (ch != '\r') sb.Append(ch);
            }
            return sb.Append('}').ToString();
        }

        public static string ToPlainText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith("{\\rtf"))
                return rtf ?? "";
            var sb = new StringBuilder();
            int depth = 0, skipDepth = -1, ucSkip = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { depth++; continue; }
                if (c == '}') { if (depth == skipDepth) skipDepth = -1; depth--; continue; }
                if (c == '\\')
                {
                    if (i + 1 < rtf.Length && "\\{}".IndexOf(rtf[i + 1]) >= 0) { if (skipDepth < 0) sb.Append(rtf[i + 1]); i++; continue; }
                    if (i + 1 < rtf.Length && rtf[i + 1] == '\'')
                    {
                        if (skipDepth < 0 && i + 3 < rtf.Length)
                            sb.Append(Encoding.Latin1.GetString(new[] { Convert.ToByte(rtf.Substring(i + 2, 2), 16) }));
                        i += 3;
                        continue;
                    }
                    var m = Regex.Match(rtf.Substring(i + 1), @"^(\*|[a-zA-Z]+)(-?\d+)? ?");
                    var word = m.Groups[1].Value;
                    i += m.Length;
                    if (word is "*" or "fonttbl" or "colortbl" or "stylesheet" or "info" or "pict" or "header" or "footer")
                        skipDepth = depth;
                    else if (skipDepth < 0)
                    {
                        if (word is "par" or "line") sb.Append('\n');
                        else if (word == "tab") sb.Append('\t');
                        else if (word == "u" && m.Groups[2].Success) { sb.Append((char)(short)int.Parse(m.Groups[2].Value)); ucSkip = 1; }
                    }
                    continue;
                }
                if (c == '\r' || c == '\n') continue;
                if (ucSkip > 0) { ucSkip--; continue; }
                if (skipDepth < 0) sb.Append(c);
            }
            return sb.ToString().TrimEnd('\n');
        }
    }
}
