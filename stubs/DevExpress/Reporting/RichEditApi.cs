// Stand-in for DevExpress.Blazor.RichEdit's document API (Document, SubDocument, Paragraph, Section, Table, Interval, names and mail-merge settings) over the plain paragraph document.
using DevExpress.Drawing.Printing;
using DevExpress.XtraRichEdit;
using Microsoft.AspNetCore.Components;

namespace DevExpress.Blazor.RichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument }

    public enum ParagraphAlignment { Left, Center, Right, Justify }

    /// <summary>
    /// Only five file items are named here; the DevExpress class names many more bar items.
    /// </summary>
    public static class RichEditBarItemNames
    {
        public const string NewDocument = "NewDocument";
        public const string OpenDocument = "OpenDocument";
        public const string SaveDocument = "SaveDocument";
        public const string DownloadMenu = "DownloadMenu";
        public const string PrintDocument = "PrintDocument";

        internal static readonly (string, string)[] FileItems =
        {
            (NewDocument, "Nuovo"), (OpenDocument, "Apri"), (SaveDocument, "Salva"), (DownloadMenu, "Scarica"), (PrintDocument, "Stampa")
        };
    }

    public static class RichEditRibbonGroupNames
    {
        public const string FileCommon = "FileCommon";
    }

    public static class RichEditToolbarGroupNames
    {
        public const string File = "File";
    }

    public static class UnitConverter
    {
        public static float CentimetersToTwips(float value) => value * 1440f / 2.54f;
    }

    public class Interval
    {
        public Interval(int start, int length)
        {
            Start = start;
            Length = length;
        }

        public int Start { get; }
        public int Length { get; }
    }

    public class TextSpan
    {
        internal TextSpan(Interval interval, string text)
        {
            Interval = interval;
            Text = text;
        }

        public Interval Interval { get; }
        public string Text { get; }
    }

    public class CalculateDocumentVariableEventArgs : EventArgs
    {
        public string VariableName { get; init; }
        public string Value { get; set; }
    }

    public class CharacterProperties
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
    }

    public class ParagraphProperties
    {
        public ParagraphAlignment? Alignment { get; set; }
    }

    public class PageSize
    {
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class PageMargins
    {
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    public class SectionProperties
    {
        public PageSize PageSize { get; } = new();
        public PageMargins Margins { get; } = new();
        public DXPaperKind? PaperKind { get; set; }
        public float? HeaderOffset { get; set; }
        public float? FooterOffset { get; set; }
    }

    public class Paragraph
    {
        private readonly TextDocumentModel _model;

        internal Paragraph(TextDocumentModel model, int index)
        {
            _model = model;
            Index = index;
            Interval = new Interval(model.ParagraphStart(index), model.Paragraphs[index].Text.Length);
            Alignment = (ParagraphAlignment)model.Paragraphs[index].Alignment;
        }

        public int Index { get; }
        public Interval Interval { get; }
        public ParagraphAlignment Alignment { get; }

        public Task ChangePropertiesAsync(Action<ParagraphProperties> modifier)
        {
            var p = new ParagraphProperties();
            modifier(p);
            if (p.Alignment.HasValue && Index < _model.Paragraphs.Count)
                _model.Paragraphs[Index].Alignment = (int)p.Alignment.Value;
            return Task.CompletedTask;
        }
    }

    public class Section
    {
        private readonly TextSection _section;

        internal Section(TextSection section, int index)
        {
            _section = section;
            Index = index;
        }

        public int Index { get; }
        public PageSize PageSize => new() { Width = _section.PageWidth, Height = _section.PageHeight };
        public PageMargins Margins => new() { Left = _section.MarginLeft, Right = _section.MarginRight, Top = _section.MarginTop, Bottom = _section.MarginBottom };
        public DXPaperKind PaperKind => (DXPaperKind)_section.PaperKind;
        public float HeaderOffset => _section.HeaderOffset;
        public float FooterOffset => _section.FooterOffset;

        /// <summary>Applies the values the modifier sets (those left at 0/null keep the section's own).</summary>
        public Task ChangePropertiesAsync(Action<SectionProperties> modifier)
        {
            var p = new SectionProperties();
            p.PageSize.Width = _section.PageWidth; p.PageSize.Height = _section.PageHeight;
            p.Margins.Left = _section.MarginLeft; p.Margins.Right = _section.MarginRight;
            p.Margins.Top = _section.MarginTop; p.Margins.Bottom = _section.MarginBottom;
            modifier(p);
            _section.PageWidth = p.PageSize.Width; _section.PageHeight = p.PageSize.Height;
            _section.MarginLeft = p.Margins.Left; _section.MarginRight = p.Margins.Right;
            _section.MarginTop = p.Margins.Top; _section.MarginBottom = p.Margins.Bottom;
            if (p.HeaderOffset.HasValue) _section.HeaderOffset = p.HeaderOffset.Value;
            if (p.FooterOffset.HasValue) _section.FooterOffset = p.FooterOffset.Value;
            if (p.PaperKind.HasValue)
            {
                _section.PaperKind = (int)p.PaperKind.Value;
                if (p.PaperKind == DXPaperKind.A4) { _section.PageWidth = 11906; _section.PageHeight = 16838; }
                if (p.PaperKind == DXPaperKind.A3) { _section.PageWidth = 16838; _section.PageHeight = 23811; }
            }
            return Task.CompletedTask;
        }
    }

    public class TableCell
    {
        internal TableCell(Interval interval) { Interval = interval; }

        public Interval Interval { get; }
    }

    public class TableRow
    {
        internal TableRow(IReadOnlyList<TableCell> cells) { Cells = cells; }

        public IReadOnlyList<TableCell> Cells { get; }
    }

    public class Table
    {
        internal Table(TextDocumentModel model, int index)
        {
            Rows = Enumerable.Range(0, model.RowCount(index)).Select(r => new TableRow(
                Enumerable.Range(0, model.CellCount(index, r)).Select(c =>
                {
                    var (start, length) = model.CellRange(index, r, c);
                    return new TableCell(new Interval(start, length));
                }).ToList())).ToList();
        }

        public IReadOnlyList<TableRow> Rows { get; }
    }

    public class ParagraphCollection
    {
        private readonly TextDocumentModel _model;

        internal ParagraphCollection(TextDocumentModel model) { _model = model; }

        public Task<IReadOnlyList<Paragraph>> GetAllAsync() =>
            Task.FromResult<IReadOnlyList<Paragraph>>(Enumerable.Range(0, _model.Paragraphs.Count).Select(i => new Paragraph(_model, i)).ToList());

        /// <summary>Inserts a paragraph mark at the position.</summary>
        public Task<Paragraph> CreateAsync(int position)
        {
            _model.Insert(position, "\n");
            var index = _model.GetText(0, position).Count(c => c == '\n') + 1;
            return Task.FromResult(new Paragraph(_model, Math.Min(index, _model.Paragraphs.Count - 1)));
        }
    }

    public class SectionCollection
    {
        private readonly TextDocumentModel _model;

        internal SectionCollection(TextDocumentModel model) { _model = model; }

        public Task<IReadOnlyList<Section>> GetAllAsync() =>
            Task.FromResult<IReadOnlyList<Section>>(_model.Sections.Select((s, i) => new Section(s, i)).ToList());

        public Task<Section> GetAsync(int index) => Task.FromResult(new Section(_model.Sections[index], index));
    }

    public class TableCollection
    {
        private readonly TextDocumentModel _model;

        internal TableCollection(TextDocumentModel model) { _model = model; }

        public Task<Table> GetAsync(int index) => Task.FromResult(index < _model.TableCount ? new Table(_model, index) : null);
    }

    /// <summary>The text of a document (or of a part of it) and what can be done on it.</summary>
    public class SubDocument
    {
        internal SubDocument(TextDocumentModel model)
        {
            Model = model;
            Paragraphs = new ParagraphCollection(model);
            Tables = new TableCollection(model);
        }

        internal TextDocumentModel Model { get; }

        public ParagraphCollection Paragraphs { get; }
        public TableCollection Tables { get; }

        public Task<Interval> GetIntervalAsync() => Task.FromResult(new Interval(0, Model.Length));

        public Task<TextSpan> GetTextSpanAsync(Interval interval) =>
            Task.FromResult(new TextSpan(interval, Model.GetText(interval.Start, interval.Length)));

        public Task RemoveAsync(int start, int length)
        {
            Model.Remove(start, length);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The range's plain text is wrapped as RTF, so its formatting is lost, unlike DevExpress
        /// RichEdit, which returns the formatted range.
        /// </summary>
        public Task<string> GetRtfAsync(Interval interval) => Task.FromResult(RtfText.FromPlainText(Model.GetText(interval.Start, interval.Length)));

        /// <summary>
        /// Only the plain text of the RTF is inserted and its formatting is dropped, unlike
        /// DevExpress RichEdit.
        /// </summary>
        public Task AddRtfAsync(int position, string rtf)
        {
            Model.Insert(position, RtfText.ToPlainText(rtf));
            return Task.CompletedTask;
        }
    }

    public class Document : SubDocument
    {
        private readonly DxRichEdit _owner;

        internal Document(DxRichEdit owner, TextDocumentModel model) : base(model)
        {
            _owner = owner;
            Sections = new SectionCollection(model);
        }

        public SectionCollection Sections { get; }

        /// <summary>
        /// Does nothing in this stub. In DevExpress RichEdit, BeginUpdate holds back updates until
        /// EndUpdate is called.
        /// </summary>
        public void BeginUpdate() { }

        public void BeginUpdate(bool async) { }

        public void EndUpdate() => _owner?.Refresh();

        public Task ChangeDefaultCharacterPropertiesAsync(Action<CharacterProperties> modifier)
        {
            var p = new CharacterProperties();
            modifier(p);
            if (p.FontName != null) Model.DefaultFontName = p.FontName;
            if (p.FontSize.HasValue) Model.DefaultFontSize = p.FontSize;
            return Task.CompletedTask;
        }

        /// <summary>The document with its merge fields filled from the mail-merge record, in the given format.</summary>
        public Task<byte[]> MailMergeAsync(DocumentFormat format = DocumentFormat.OpenXml)
        {
            var merged = new TextDocumentModel();
            merged.Load(Model.Save(XtraRichEdit.DocumentFormat.OpenXml), XtraRichEdit.DocumentFormat.OpenXml);
            Func<string, object> values = _owner == null ? _ => null : _owner.MergeValue;
            merged.MailMerge(values);
            return Task.FromResult(merged.Save((XtraRichEdit.DocumentFormat)Enum.Parse(typeof(XtraRichEdit.DocumentFormat), format.ToString())));
        }
    }

    /// <summary>The data and record merge fields are filled from (given to the DxRichEdit it sits in).</summary>
    public class DxMailMergeSettings : ComponentBase
    {
        [CascadingParameter] internal DxRichEdit RichEdit { get; set; }

        [Parameter] public object Data { get; set; }
        [Parameter] public int ActiveRecord { get; set; }
        [Parameter] public bool ViewMergedData { get; set; }

        private (object, int, bool) _given;

        /// <summary>Gives the settings to the editor, which shows them again when they changed.</summary>
        protected override void OnParametersSet()
        {
            if (RichEdit == null)
                return;
            RichEdit.MailMerge = this;
            if (_given != (Data, ActiveRecord, ViewMergedData))
            {
                _given = (Data, ActiveRecord, ViewMergedData);
                RichEdit.Refresh();
            }
        }
    }
}
