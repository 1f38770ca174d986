// Stand-in for the XtraReports layout serializer: a report's settings, bands, controls, styles and parameters as plain XML.
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Serialization;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportLayoutXml
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // Derived, structural or runtime-only properties that are not written.
        private static readonly HashSet<string> Skipped = new()
        {
            nameof(XRControl.LocationF), nameof(XRControl.LeftF), nameof(XRControl.TopF), nameof(XRControl.WidthF), nameof(XRControl.HeightF),
            nameof(XRControl.Left), nameof(XRControl.Top), nameof(XRControl.Width), nameof(XRControl.Height),
            nameof(XtraReport.DataSource), nameof(XtraReport.ScriptReferences), nameof(XtraReport.ReportUnit), nameof(XRPictureBox.Image)
        };

        // Texts may hold control characters (line breaks from rich text): they are written as character references.
        public static void Save(XElement root, Stream stream)
        {
            using var writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { CheckCharacters = false, Indent = true });
            root.Save(writer);
        }

        public static XElement Load(Stream stream)
        {
            using var reader = System.Xml.XmlReader.Create(stream, new System.Xml.XmlReaderSettings { CheckCharacters = false });
            return XElement.Load(reader);
        }

        #region write
        public static XElement Write(XtraReport report)
        {
            // Each setting is written as an attribute named after its property under an XtraReport
            // root. Layout files saved by DevExpress instead use an XtraReportsLayoutSerializer
            // root with numbered Item elements, so a layout written by one is not read correctly
            // by the other.
            var root = new XElement("XtraReport", new XAttribute("ReportUnit", report.ReportUnit));
            WriteProperties(report, root);
            var serializer = new XRSerializer();
            report.WriteProperties(serializer);
            root.Add(new XElement("Properties", serializer.Values.Select(v => new XElement("Item", new XAttribute("Name", v.Key), v.Value ?? ""))));
            root.Add(new XElement("ScriptReferences", report.ScriptReferences?.Select(r => new XElement("Reference", r))));
            root.Add(new XElement("Parameters", report.Parameters.Select(p => new XElement("Parameter",
                new XAttribute("Name", p.Name ?? ""), new XAttribute("Type", p.Type?.FullName ?? "System.String"),
                new XAttribute("Value", Convert.ToString(p.Value, Inv) ?? ""), new XAttribute("Visible", p.Visible)))));
            root.Add(WriteStyles(report.StyleSheet));
            root.Add(new XElement("Controls", report.Controls.Select(WriteControl)));
            root.Add(new XElement("CrossBandControls", report.CrossBandControls.Select(WriteControl)));
            return root;
        }

        public static XElement WriteStyles(IEnumerable<XRControlStyle> styles)
        {
            var el = new XElement("Styles");
            foreach (var s in styles)
            {
                var se = new XElement("Style");
                WriteProperties(s, se);
                el.Add(se);
            }
            return el;
        }

        private static XElement WriteControl(XRControl control)
        {
            var el = new XElement("Control", new XAttribute("Type", control.GetType().AssemblyQualifiedName));
            WriteProperties(control, el);
            if (control.DataBindings.Count > 0)
                el.Add(new XElement("DataBindings", control.DataBindings.Select(b => new XElement("Binding",
                    new XAttribute("PropertyName", b.PropertyName ?? ""), new XAttribute("DataMember", b.DataMember ?? "")))));
            if (control.ExpressionBindings.Count > 0)
                el.Add(new XElement("ExpressionBindings", control.ExpressionBindings.Select(b => new XElement("Binding",
                    new XAttribute("EventName", b.EventName ?? ""), new XAttribute("PropertyName", b.PropertyName ?? ""), new XAttribute("Expression", b.Expression ?? "")))));
            if (control.Controls.Count > 0)
                el.Add(new XElement("Controls", control.Controls.Select(WriteControl)));
            return el;
        }

        private static IEnumerable<PropertyInfo> Settable(object o) =>
            o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && !Skipped.Contains(p.Name))
                .Where(p => !(o is XRRichText && p.Name == nameof(XRControl.Text)));

        private static void WriteProperties(object o, XElement el)
        {
            foreach (var p in Settable(o))
            {
                var text = ToText(p.GetValue(o));
                if (text != null && el.Attribute(p.Name) == null)
                    el.Add(new XAttribute(p.Name, text));
            }
            if (o is XRControl c)
                el.Add(new XAttribute("StylePriority", string.Join(";", typeof(StylePriority).GetProperties().Select(p => $"{p.Name}={p.GetValue(c.StylePriority)}"))));
        }

        /// <summary>
        /// Only the types listed here become text. A property of any other type gives null and is
        /// left out, so it returns to its default after a save and load, whereas the DevExpress
        /// serializer also stores nested settings objects such as a control's summary.
        /// </summary>
        private static string ToText(object v) => v switch
        {
            null => null,
            string s => s,
            Enum e => e.ToString(),
            bool or int or float or double or decimal or long => Convert.ToString(v, Inv),
            Color c => c.ToArgb().ToString(Inv),
            PointFloat p => Join(p.X, p.Y),
            PointF p => Join(p.X, p.Y),
            SizeF s => Join(s.Width, s.Height),
            PaddingInfo p => Join(p.Left, p.Right, p.Top, p.Bottom, p.Dpi),
            DXMargins m => Join(m.Left, m.Right, m.Top, m.Bottom),
            DXFont f => $"{f.Name};{f.Size.ToString(Inv)};{f.Style}",
            DevExpress.XtraPrinting.Drawing.ImageSource i => i.Image == null ? null : Convert.ToBase64String(i.Image.Bytes),
            Band b => b.Name,
            _ => null
        };

        private static string Join(params float[] values) => string.Join(";", values.Select(v => v.ToString(Inv)));
        #endregion

        #region read
        public static void Read(XtraReport report, XElement root)
        {
            report.Controls.Clear();
            report.CrossBandControls.Clear();
            report.Parameters.Clear();
            report.StyleSheet.Clear();

            if (Enum.TryParse<ReportUnit>((string)root.Attribute("ReportUnit"), out var unit))
                report.ReportUnit = unit;
            ReadProperties(report, root);

            var serializer = new XRSerializer();
            foreach (var item in root.Element("Properties")?.Elements("Item") ?? Enumerable.Empty<XElement>())
                serializer.Values[(string)item.Attribute("Name")] = item.Value;
            report.ReadProperties(serializer);

            report.ScriptReferences = root.Element("ScriptReferences")?.Elements("Reference").Select(r => r.Value).ToArray() ?? Array.Empty<string>();
            foreach (var p in root.Element("Parameters")?.Elements("Parameter") ?? Enumerable.Empty<XElement>())
            {
                var type = Type.GetType((string)p.Attribute("Type") ?? "System.String") ?? typeof(string);
                var value = (string)p.Attribute("Value");
                report.Parameters.Add(new Parameter
                {
                    Name = (string)p.Attribute("Name"),
                    Type = type,
                    Value = string.IsNullOrEmpty(value) && type != typeof(string) ? null : Convert.ChangeType(value, type, Inv),
                    Visible = (bool?)p.Attribute("Visible") ?? true
                });
            }
            foreach (var s in ReadStyles(root))
                report.StyleSheet.Add(s);
            foreach (var c in root.Element("Controls")?.Elements("Control") ?? Enumerable.Empty<XElement>())
                report.Controls.Add(ReadControl(c, report));
            foreach (var c in root.Element("CrossBandControls")?.Elements("Control") ?? Enumerable.Empty<XElement>())
                if (ReadControl(c, report) is XRCrossBandControl cb)
                    report.CrossBandControls.Add(cb);
        }

        public static IEnumerable<XRControlStyle> ReadStyles(XElement root)
        {
            foreach (var se in root.DescendantsAndSelf("Styles").FirstOrDefault()?.Elements("Style") ?? Enumerable.Empty<XElement>())
            {
                var s = new XRControlStyle();
                ReadProperties(s, se);
                yield return s;
            }
        }

        private static XRControl ReadControl(XElement el, XtraReport report)
        {
            var typeName = (string)el.Attribute("Type");
            var type = Type.GetType(typeName)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName.Split(',')[0])).FirstOrDefault(t => t != null)
                ?? typeof(XRLabel);
            var control = (XRControl)Activator.CreateInstance(type);
            ReadProperties(control, el, report);
            foreach (var b in el.Element("DataBindings")?.Elements("Binding") ?? Enumerable.Empty<XElement>())
                control.DataBindings.Add(new XRBinding((string)b.Attribute("PropertyName"), null, (string)b.Attribute("DataMember")));
            foreach (var b in el.Element("ExpressionBindings")?.Elements("Binding") ?? Enumerable.Empty<XElement>())
                control.ExpressionBindings.Add(new ExpressionBinding((string)b.Attribute("EventName"), (string)b.Attribute("PropertyName"), (string)b.Attribute("Expression")));
            foreach (var c in el.Element("Controls")?.Elements("Control") ?? Enumerable.Empty<XElement>())
                control.Controls.Add(ReadControl(c, report));
            return control;
        }

        private static void ReadProperties(object o, XElement el, XtraReport report = null)
        {
            foreach (var p in Settable(o))
            {
                var a = el.Attribute(p.Name);
                if (a == null)
                    continue;
                var value = FromText(a.Value, p.PropertyType, report);
                if (value != null || !p.PropertyType.IsValueType)
                    p.SetValue(o, value);
            }
            if (o is XRControl c && (string)el.Attribute("StylePriority") is string sp)
                foreach (var pair in sp.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('=')))
                    typeof(StylePriority).GetProperty(pair[0])?.SetValue(c.StylePriority, bool.Parse(pair[1]));
        }

        private static float[] Floats(string s) => s.Split(';').Select(x => float.Parse(x, Inv)).ToArray();

        private static object FromText(string s, Type t, XtraReport report)
        {
            if (t == typeof(string) || t == typeof(object)) return s;
            if (t.IsEnum) return Enum.Parse(t, s);
            if (t == typeof(bool)) return bool.Parse(s);
            if (t == typeof(int)) return int.Parse(s, Inv);
            if (t == typeof(float)) return float.Parse(s, Inv);
            if (t == typeof(double)) return double.Parse(s, Inv);
            if (t == typeof(decimal)) return decimal.Parse(s, Inv);
            if (t == typeof(long)) return long.Parse(s, Inv);
            if (t == typeof(Color)) return Color.FromArgb(int.Parse(s, Inv));
            if (t == typeof(PointFloat)) { var f = Floats(s); return new PointFloat(f[0], f[1]); }
            if (t == typeof(PointF)) { var f = Floats(s); return new PointF(f[0], f[1]); }
            if (t == typeof(SizeF)) { var f = Floats(s); return new SizeF(f[0], f[1]); }
            if (t == typeof(PaddingInfo)) { var f = Floats(s); return new PaddingInfo((int)f[0], (int)f[1], (int)f[2], (int)f[3], f[4]); }
            if (t == typeof(DXMargins)) { var f = Floats(s); return new DXMargins(f[0], f[1], f[2], f[3]); }
            if (t == typeof(DXFont))
            {
                var parts = s.Split(';');
                return new DXFont(parts[0], float.Parse(parts[1], Inv), Enum.Parse<DXFontStyle>(parts[2]));
            }
            if (t == typeof(DevExpress.XtraPrinting.Drawing.ImageSource))
                return new DevExpress.XtraPrinting.Drawing.ImageSource(DXImage.FromStream(new MemoryStream(Convert.FromBase64String(s))));
            if (typeof(Band).IsAssignableFrom(t)) return report?.Bands[s];
            return null;
        }
        #endregion
    }
}
