// Stand-in for DevExpress.XtraReports.UI controls (XRControl, XRLabel, XRPanel, XRPictureBox, XRLine, XRRichText, XRBarCode, bindings, events): they hold what they are given.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public delegate void DrawEventHandler(object sender, DrawEventArgs e);

    public delegate void PreviewMouseEventHandler(object sender, PreviewMouseEventArgs e);

    /// <summary>
    /// Only the bounds are carried here; the DevExpress DrawEventArgs also exposes the drawn brick
    /// and the graphics to paint on.
    /// </summary>
    public class DrawEventArgs : EventArgs
    {
        public DrawEventArgs(RectangleF bounds) { Bounds = bounds; }

        public RectangleF Bounds { get; }
    }

    /// <summary>
    /// Only the clicked control is carried here; the DevExpress class also gives the brick and the
    /// mouse arguments.
    /// </summary>
    public class PreviewMouseEventArgs : EventArgs
    {
        public XRControl Control { get; set; }
    }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    /// <summary>Which of a control's own style values win over its style sheet's.</summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Old-style binding of a control property to a data member.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
    }

    public class XRBindingCollection : Collection<XRBinding> { }

    /// <summary>Binding of a control property to an expression such as [Table.Column].</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; set; } = "BeforePrint";
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding> { }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl _owner;

        public XRControlCollection(XRControl owner) { _owner = owner; }

        public XRControl this[string name] => this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.Ordinal));

        public void AddRange(XRControl[] controls)
        {
            foreach (var c in controls)
                Add(c);
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, XRControl item)
        {
            item.Parent = _owner;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var c in this)
                c.Parent = null;
            base.ClearItems();
        }
    }

    /// <summary>Base of every report element: position and size (in report units), text, style, children and print events.</summary>
    public class XRControl : IDisposable
    {
        private XRControlCollection _controls;

        public XRControl()
        {
            _controls = CreateControls();
        }

        protected virtual XRControlCollection CreateControls() => new XRControlCollection(this);

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; } = "";
        public bool Visible { get; set; } = true;
        public float Dpi { get; set; } = 100f;

        public PointFloat LocationFloat { get; set; }
        public PointF LocationF
        {
            get => new PointF(LocationFloat.X, LocationFloat.Y);
            set => LocationFloat = new PointFloat(value.X, value.Y);
        }
        public virtual SizeF SizeF { get; set; } = new SizeF(100f, 23f);

        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public int Left { get => (int)Math.Round(LeftF); set => LeftF = value; }
        public int Top { get => (int)Math.Round(TopF); set => TopF = value; }
        public int Width { get => (int)Math.Round(WidthF); set => WidthF = value; }
        public int Height { get => (int)Math.Round(HeightF); set => HeightF = value; }

        public DXFont Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public BorderSide Borders { get; set; } = BorderSide.None;
        public float BorderWidth { get; set; } = 1f;
        public PaddingInfo Padding { get; set; }
        public virtual TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public StylePriority StylePriority { get; } = new StylePriority();

        public XRControlCollection Controls => _controls;
        public XRControl Parent { get; internal set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();

        /// <summary>The report this control is placed in (the nearest XtraReport up the parents).</summary>
        public virtual XtraReport Report
        {
            get
            {
                for (var p = Parent; p != null; p = p.Parent)
                    if (p is XtraReport r)
                        return r;
                return null;
            }
        }

        public XtraReport GetRootReport()
        {
            XtraReport root = this as XtraReport;
            for (var p = Parent; p != null; p = p.Parent)
                if (p is XtraReport r)
                    root = r;
            return root;
        }

        /// <summary>Finds a child (at any depth when the name is found nowhere nearer) by name.</summary>
        public XRControl FindControl(string name, bool ignoreCase)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (var c in Controls)
                if (string.Equals(c.Name, name, comparison))
                    return c;
            foreach (var c in Controls)
            {
                var found = c.FindControl(name, ignoreCase);
                if (found != null)
                    return found;
            }
            return null;
        }

        #region events
        public event BeforePrintEventHandler BeforePrint;
        public event DrawEventHandler Draw;
        public event PreviewMouseEventHandler PreviewClick;
        public event PreviewMouseEventHandler PreviewDoubleClick;
        /// <summary>
        /// PreviewMouseMove, PreviewMouseDown and PreviewMouseUp have no raising method in this
        /// stub, so their handlers never run, whereas the DevExpress preview raises them on mouse
        /// actions.
        /// </summary>
        public event PreviewMouseEventHandler PreviewMouseMove;
        public event PreviewMouseEventHandler PreviewMouseDown;
        public event PreviewMouseEventHandler PreviewMouseUp;

        protected virtual void OnBeforePrint(CancelEventArgs e) => BeforePrint?.Invoke(this, e);

        protected virtual void OnDraw(DrawEventArgs e) => Draw?.Invoke(this, e);

        protected virtual void OnPreviewClick(PreviewMouseEventArgs e) => PreviewClick?.Invoke(this, e);

        protected virtual void OnPreviewDoubleClick(PreviewMouseEventArgs e) => PreviewDoubleClick?.Invoke(this, e);

        /// <summary>Set when BeforePrint cancelled the control's printing in the last render.</summary>
        internal bool PrintCanceled;

        internal void RaiseBeforePrint(CancelEventArgs e) => OnBeforePrint(e);

        internal void RaiseDraw() => OnDraw(new DrawEventArgs(new RectangleF(LocationF, SizeF)));

        internal void RaisePreviewClick() => OnPreviewClick(new PreviewMouseEventArgs { Control = this });

        internal void RaisePreviewDoubleClick() => OnPreviewDoubleClick(new PreviewMouseEventArgs { Control = this });
        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var c in Controls.ToList())
                    c.Dispose();
        }

        public override string ToString() => $"{GetType().Name} {Name}";
    }

    public class XRLabel : XRControl
    {
        public float Angle { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public DevExpress.XtraPrinting.Drawing.ImageSource ImageSource { get; set; }
        public DXImage Image
        {
            get => ImageSource?.Image;
            set => ImageSource = value == null ? null : new DevExpress.XtraPrinting.Drawing.ImageSource(value);
        }
        public ImageSizeMode Sizing { get; set; } = ImageSizeMode.Normal;
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; } = LineDirection.Horizontal;
        public float LineWidth { get; set; } = 1f;
    }

    /// <summary>Rich text kept as RTF; its plain text is what Text gives.</summary>
    public class XRRichText : XRControl
    {
        private string _rtf;

        public string NullValueText { get; set; }

        public string Rtf
        {
            get => _rtf ?? DevExpress.XtraRichEdit.RtfText.FromPlainText(base.Text);
            set
            {
                _rtf = value;
                // Text keeps only the plain text of the RTF given; once Text is set, Rtf is
                // rebuilt from it in one Verdana 8-point font, so the formatting the DevExpress
                // control keeps is lost.
                base.Text = DevExpress.XtraRichEdit.RtfText.ToPlainText(value);
            }
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                _rtf = null;
                base.Text = value;
            }
        }

    }

    public class XRBarCode : XRControl
    {
        public TextAlignment Alignment { get; set; } = TextAlignment.TopLeft;
        public float Module { get; set; } = 2f;
        public bool ShowText { get; set; } = true;
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; } = new DevExpress.XtraPrinting.BarCode.Code39Generator();
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
        public abstract string Name { get; }
    }

    public class Code39Generator : BarCodeGeneratorBase
    {
        public override string Name => "Code39";
        public float WideNarrowRatio { get; set; } = 2f;
    }
}
