// Stand-in for the XtraReports document engine: fills bindings, raises the print events and renders the bands' controls as HTML and reads a document's HTML back as page text.
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportRenderer
    {
        /// <summary>
        /// Bands follow this fixed order, and each one is written once into a single continuous
        /// page. A page header therefore appears only at the top and a page footer only near the
        /// end, unlike the DevExpress engine, which splits the report into pages and repeats both
        /// on every page.
        /// </summary>
        private static readonly BandKind[] Order =
        {
            BandKind.TopMargin, BandKind.ReportHeader, BandKind.PageHeader, BandKind.GroupHeader, BandKind.Detail,
            BandKind.GroupFooter, BandKind.ReportFooter, BandKind.PageFooter, BandKind.BottomMargin
        };

        private static IEnumerable<Band> OrderedBands(XtraReport report) =>
            report.Bands.OfType<Band>().OrderBy(b => Array.IndexOf(Order, b.BandKind));

        #region data
        private static DataTable MainTable(XtraReport report) => report.DataSource switch
        {
            DataTable t => t,
            DataSet ds when !string.IsNullOrEmpty(report.DataMember) && ds.Tables.Contains(report.DataMember) => ds.Tables[report.DataMember],
            DataSet ds when ds.Tables.Count > 0 => ds.Tables[0],
            _ => null
        };

        /// <summary>Value of [Column], [Table.Column] or ?Parameter against the report's data (the given row of its main table).</summary>
        private static object Resolve(XtraReport report, string expression, DataRow row)
        {
            var e = expression?.Trim();
            if (string.IsNullOrEmpty(e))
                return null;
            if (e.StartsWith("?"))
                return report.Parameters[e.Substring(1)]?.Value;
            // Only a bare [Column], [Table.Column] or ?Parameter is resolved. Any other
            // expression, such as one with operators or functions that the DevExpress criteria
            // language would evaluate, gives null, so the control keeps its current text.
            if (!(e.StartsWith("[") && e.EndsWith("]")))
                return null;
            var member = e.Trim('[', ']');
            if (row != null && row.Table.Columns.Contains(member))
                return row[member];
            var dot = member.IndexOf('.');
            if (dot > 0 && report.DataSource is DataSet ds && ds.Tables.Contains(member.Substring(0, dot)))
            {
                var table = ds.Tables[member.Substring(0, dot)];
                var column = member.Substring(dot + 1);
                var r = row?.Table == table ? row : table.Rows.Count > 0 ? table.Rows[0] : null;
                if (r != null && table.Columns.Contains(column))
                    return r[column];
            }
            return null;
        }

        private static void ApplyBindings(XtraReport report, XRControl control, DataRow row)
        {
            // Only bindings to Text are applied. DevExpress also applies expression bindings to
            // other properties such as colours or visibility, and those bindings have no effect
            // here.
            foreach (var b in control.ExpressionBindings.Where(b => b.PropertyName == nameof(XRControl.Text)))
            {
                var v = Resolve(report, b.Expression, row);
                if (v != null)
                    control.Text = Convert.ToString(v, CultureInfo.CurrentCulture);
            }
            foreach (var b in control.DataBindings.Where(b => b.PropertyName == nameof(XRControl.Text)))
            {
                var v = Resolve(report, "[" + b.DataMember + "]", row);
                if (v != null)
                    control.Text = Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }
        #endregion

        /// <summary>Raises BeforePrint (honouring Cancel) and Draw on the report and, band by band, on every control.</summary>
        public static void Prepare(XtraReport report)
        {
            var table = MainTable(report);
            var firstRow = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
            Raise(report, report, firstRow);
        }

        private static void Raise(XtraReport report, XRControl control, DataRow row)
        {
            control.PrintCanceled = false;
            if (control != report)
                ApplyBindings(report, control, row);
            var e = new CancelEventArgs();
            control.RaiseBeforePrint(e);
            if (e.Cancel)
            {
                control.PrintCanceled = true;
                return;
            }
            control.RaiseDraw();
            foreach (var c in control.Controls.ToList())
                Raise(report, c, row);
        }

        private static bool Shown(XRControl c) => c.Visible && !c.PrintCanceled;

        #region html
        private static string Px(float value, float dpi) => (value * 96f / (dpi <= 0 ? 100f : dpi)).ToString("0.##", CultureInfo.InvariantCulture) + "px";

        public static string ToHtml(XtraReport report)
        {
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>")
              .Append(WebUtility.HtmlEncode(report.Name ?? ""))
              .Append("</title><style>.xr-page{position:relative;background:#fff;margin:0 auto;box-sizing:content-box}.xr-band{position:relative;overflow:hidden}.xr-c{position:absolute;box-sizing:border-box;overflow:hidden;white-space:pre-wrap}</style></head><body>");
            var dpi = report.Dpi;
            sb.Append($"<div class=\"xr-page\" style=\"width:{Px(report.PageWidth - report.Margins.Left - report.Margins.Right, dpi)};padding:0 {Px(report.Margins.Right, dpi)} 0 {Px(report.Margins.Left, dpi)}\">");
            var table = MainTable(report);
            foreach (var band in OrderedBands(report).Where(Shown))
            {
                if (band.BandKind == BandKind.Detail && table != null && table.Rows.Count > 1)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        Raise(report, band, row);
                        AppendBand(sb, band);
                    }
                }
                else
                    AppendBand(sb, band);
            }
            sb.Append("</div></body></html>");
            return sb.ToString();
        }

        private static void AppendBand(StringBuilder sb, Band band)
        {
            sb.Append($"<div class=\"xr-band\" data-band=\"{band.BandKind}\" style=\"height:{Px(band.HeightF, band.Dpi)}\">");
            foreach (var c in band.Controls.Where(Shown))
                AppendControl(sb, c);
            sb.Append("</div>");
        }

        private static void AppendControl(StringBuilder sb, XRControl c)
        {
            var d = c.Dpi;
            var style = new StringBuilder($"left:{Px(c.LeftF, d)};top:{Px(c.TopF, d)};width:{Px(c.WidthF, d)};height:{Px(c.HeightF, d)};");
            if (c.Font != null)
                style.Append($"font-family:'{c.Font.Name}';font-size:{c.Font.Size.ToString(CultureInfo.InvariantCulture)}pt;{(c.Font.Bold ? "font-weight:bold;" : "")}");
            if (!c.ForeColor.IsEmpty) style.Append($"color:rgba({c.ForeColor.R},{c.ForeColor.G},{c.ForeColor.B},{c.ForeColor.A / 255f:0.##});");
            if (!c.BackColor.IsEmpty) style.Append($"background:rgba({c.BackColor.R},{c.BackColor.G},{c.BackColor.B},{c.BackColor.A / 255f:0.##});");
            var border = $"{c.BorderWidth.ToString(CultureInfo.InvariantCulture)}px solid {(c.BorderColor.IsEmpty ? "#000" : $"rgb({c.BorderColor.R},{c.BorderColor.G},{c.BorderColor.B})")}";
            if (c.Borders.HasFlag(BorderSide.Left)) style.Append($"border-left:{border};");
            if (c.Borders.HasFlag(BorderSide.Top)) style.Append($"border-top:{border};");
            if (c.Borders.HasFlag(BorderSide.Right)) style.Append($"border-right:{border};");
            if (c.Borders.HasFlag(BorderSide.Bottom)) style.Append($"border-bottom:{border};");
            style.Append($"padding:{c.Padding.Top}px {c.Padding.Right}px {c.Padding.Bottom}px {c.Padding.Left}px;");
            var align = c.TextAlignment.ToString();
            style.Append($"text-align:{(align.EndsWith("Center") ? "center" : align.EndsWith("Right") ? "right" : align.EndsWith("Justify") ? "justify" : "left")};");
            if (c is XRLabel { Angle: not 0 } label)
                style.Append($"transform:rotate({(-label.Angle).ToString(CultureInfo.InvariantCulture)}deg);");

            sb.Append($"<div class=\"xr-c\" data-name=\"{WebUtility.HtmlEncode(c.Name ?? "")}\" style=\"{style}\">");
            switch (c)
            {
                case XRPictureBox pic when pic.Image != null:
                    sb.Append($"<img style=\"width:100%;height:100%;object-fit:{(pic.Sizing == ImageSizeMode.StretchImage ? "fill" : "contain")}\" src=\"data:image;base64,{Convert.ToBase64String(pic.Image.Bytes)}\" />");
                    break;
                case XRLine line:
                    var lineStyle = line.LineDirection == LineDirection.Vertical ? "width:0;height:100%;margin:0 auto;border-left" : "height:0;width:100%;margin-top:50%;border-top";
                    sb.Append($"<div style=\"{lineStyle}:{line.LineWidth.ToString(CultureInfo.InvariantCulture)}px solid #000\"></div>");
                    break;
                // A barcode shows only its text between asterisks in a monospace font, where
                // DevExpress draws the bars of the chosen symbology.
                case XRBarCode bar:
                    sb.Append($"<span style=\"font-family:monospace;letter-spacing:2px\">*{WebUtility.HtmlEncode(bar.Text)}*</span>");
                    break;
                case XRPanel:
                    break;
                default:
                    var text = string.IsNullOrEmpty(c.Text) && c is XRRichText rt ? rt.NullValueText : c.Text;
                    sb.Append(WebUtility.HtmlEncode(text ?? ""));
                    break;
            }
            foreach (var child in c.Controls.Where(Shown))
                AppendControl(sb, child);
            sb.Append("</div>");
        }
        #endregion

        #region text
        private static readonly Regex TextControl = new("<div class=\"xr-c\"[^>]*style=\"left:([-\\d.]+)px;top:([-\\d.]+)px;[^>]*>(?:<span[^>]*>)?([^<]+)");

        /// <summary>The text a document's HTML shows, band by band (in a band the controls at one top as one line, left to right), cut in pages of 60 lines.</summary>
        public static IReadOnlyList<string> ToPageTexts(string html)
        {
            float At(Match m, int group) => float.Parse(m.Groups[group].Value, CultureInfo.InvariantCulture);
            var lines = new List<string>();
            foreach (var band in (html ?? "").Split("class=\"xr-band\""))
                foreach (var row in TextControl.Matches(band).Where(m => !string.IsNullOrWhiteSpace(m.Groups[3].Value)).GroupBy(m => At(m, 2)).OrderBy(g => g.Key))
                    lines.AddRange(WebUtility.HtmlDecode(string.Join("  ", row.OrderBy(m => At(m, 1)).Select(m => m.Groups[3].Value))).Replace("\r", "").Split('\n'));
            var pages = new List<string>();
            for (int i = 0; i < lines.Count; i += 60)
                pages.Add(string.Join("\n", lines.Skip(i).Take(60)));
            if (pages.Count == 0)
                pages.Add("");
            return pages;
        }
        #endregion
    }

    /// <summary>Writes pages of plain text as a PDF (Helvetica, WinAnsi).</summary>
    internal static class SimplePdf
    {
        /// <summary>
        /// Only lines of text are written, in one 10-point font starting near the top left of an
        /// A4-sized page, with no positions, images or borders, unlike the DevExpress PDF export,
        /// which draws the report as laid out. Characters that Latin-1 cannot hold become question
        /// marks.
        /// </summary>
        public static void Write(Stream stream, IReadOnlyList<string> pages)
        {
            var latin1 = Encoding.Latin1;
            var objects = new List<string>();
            int pageCount = Math.Max(1, pages.Count);
            // 1 catalog, 2 pages, 3 font, then (page, content) pairs
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, pageCount).Select(i => $"{4 + i * 2} 0 R")) + $"] /Count {pageCount} >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pageCount; i++)
            {
                var text = i < pages.Count ? pages[i] : "";
                var content = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
                foreach (var line in text.Split('\n'))
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                content.Append("ET");
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {5 + i * 2} 0 R >>");
                objects.Add($"<< /Length {latin1.GetByteCount(content.ToString())} >>\nstream\n{content}\nendstream");
            }

            var ms = new MemoryStream();
            void Put(string s) { var b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); }
            Put("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(ms.Position);
                Put($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = ms.Position;
            Put($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets)
                Put($"{o:D10} 00000 n \n");
            Put($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            ms.Position = 0;
            ms.CopyTo(stream);
        }
    }
}
