// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer: a non-visual document over the plain paragraph document (load, tables, ranges, RTF in/out).
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        internal DocumentPosition(int value) { ToInt = value; }

        internal int ToInt { get; }
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            Length = length;
        }

        public DocumentPosition Start { get; }
        internal int Length { get; }
    }

    public class SectionMargins
    {
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    public class Section
    {
        public SectionMargins Margins { get; } = new();
    }

    public class TableBorder
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TableBorders
    {
        public TableBorder Top { get; } = new();
        public TableBorder Left { get; } = new();
        public TableBorder Bottom { get; } = new();
        public TableBorder Right { get; } = new();
        public TableBorder InsideHorizontalBorder { get; } = new();
        public TableBorder InsideVerticalBorder { get; } = new();
    }

    public class TableCell
    {
        private readonly TextDocumentModel _model;
        private readonly int _table, _row, _cell;

        internal TableCell(TextDocumentModel model, int table, int row, int cell)
        {
            _model = model;
            _table = table;
            _row = row;
            _cell = cell;
        }

        /// <summary>
        /// Stored on this object only. The cell's width in the document does not change, unlike
        /// RichEditDocumentServer, where this sets the cell width.
        /// </summary>
        public float PreferredWidth { get; set; }

        public DocumentRange ContentRange
        {
            get
            {
                var (start, length) = _model.CellRange(_table, _row, _cell);
                return new DocumentRange(start, length);
            }
        }
    }

    public class TableRow
    {
        internal TableRow(TextDocumentModel model, int table, int row)
        {
            Cells = Enumerable.Range(0, model.CellCount(table, row)).Select(c => new TableCell(model, table, row, c)).ToList();
        }

        public IReadOnlyList<TableCell> Cells { get; }
    }

    public class Table
    {
        internal Table(TextDocumentModel model, int index)
        {
            Rows = Enumerable.Range(0, model.RowCount(index)).Select(r => new TableRow(model, index, r)).ToList();
        }

        public IReadOnlyList<TableRow> Rows { get; }
        public TableRow FirstRow => Rows.FirstOrDefault();
        /// <summary>
        /// Border colours set here stay on these objects and do not change the document, unlike
        /// RichEditDocumentServer.
        /// </summary>
        public TableBorders Borders { get; } = new();
    }

    public class Document
    {
        private readonly TextDocumentModel _model;
        private readonly Dictionary<int, Table> _tables = new();

        internal Document(TextDocumentModel model) { _model = model; }

        public IReadOnlyList<Section> Sections => _model.Sections.Select(s => new SectionView(s)).ToList();

        public IReadOnlyList<Table> Tables =>
            Enumerable.Range(0, _model.TableCount).Select(i => _tables.TryGetValue(i, out var t) ? t : _tables[i] = new Table(_model, i)).ToList();

        public void BeginUpdate() { }

        public void EndUpdate() => _tables.Clear();

        /// <summary>
        /// The range's plain text is wrapped as RTF without its formatting, unlike
        /// RichEditDocumentServer.
        /// </summary>
        public string GetRtfText(DocumentRange range) => RtfText.FromPlainText(_model.GetText(range.Start.ToInt, range.Length));

        public void Delete(DocumentRange range) => _model.Remove(range.Start.ToInt, range.Length);

        public void InsertRtfText(DocumentPosition position, string rtf) => _model.Insert(position.ToInt, RtfText.ToPlainText(rtf));

        /// <summary>A section whose margins write through to the document's section.</summary>
        private class SectionView : Section
        {
            public SectionView(TextSection s)
            {
                Margins.Left = s.MarginLeft;
                Margins.Right = s.MarginRight;
                Margins.Top = s.MarginTop;
                Margins.Bottom = s.MarginBottom;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : IDisposable
    {
        private readonly TextDocumentModel _model = new();

        public RichEditDocumentServer()
        {
            Document = new API.Native.Document(_model);
        }

        public API.Native.Document Document { get; }

        public void LoadDocument(byte[] buffer, DocumentFormat format) => _model.Load(buffer, format);

        /// <summary>No printer is reachable from here: printing is left to the page.</summary>
        public void Print(object printerSettings) { }

        public void Dispose() { }
    }
}
