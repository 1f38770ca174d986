// Stand-in for DevExpress Blazor: the grid's CSV and Excel (xlsx) export, downloaded through a small JS module.
using System.Globalization;
using System.IO.Compression;
using System.Security;
using System.Text;
using Microsoft.JSInterop;

namespace DevExpress.Blazor
{
    public partial class DxGrid
    {
        private const string DownloadModule = "data:text/javascript," +
            "export function download(name,b64,type){const a=document.createElement('a');" +
            "a.href='data:'+type+';base64,'+b64;a.download=name;document.body.appendChild(a);a.click();a.remove();}";

        /// <summary>Header and data cells of the exported sheet: shown, export-enabled data columns; CustomizeCell may change each value.</summary>
        private List<List<string>> ExportCells(GridExportOptions options)
        {
            var columns = ShownColumns.OfType<DxGridDataColumn>().Where(c => c.ExportEnabled).ToList();
            var rows = BuildRows();
            var sheet = new List<List<string>> { columns.Select(c => c.HeaderText ?? "").ToList() };
            for (int r = 0; r < rows.Count; r++)
            {
                var line = new List<string>();
                foreach (var column in columns)
                {
                    var value = Value(rows[r], column);
                    if (options?.CustomizeCell != null)
                    {
                        var args = new GridExportCustomizeCellEventArgs
                        { AreaType = DevExpress.Export.SheetAreaType.DataArea, ColumnFieldName = column.FieldName, Value = value };
                        options.CustomizeCell(args);
                        value = args.Value;
                    }
                    line.Add(DisplayText(value, column.DisplayFormat));
                }
                sheet.Add(line);
            }
            return sheet;
        }

        public Task ExportToCsvAsync(string fileName, GridCsvExportOptions options = null)
        {
            const string separator = ";";
            string Quote(string s) => s.IndexOfAny(new[] { '"', '\n', '\r', separator[0] }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            var csv = string.Join("\r\n", ExportCells(options).Select(line => string.Join(separator, line.Select(Quote))));
            var bytes = Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(csv)).ToArray();
            return Download(fileName + ".csv", bytes, "text/csv");
        }

        /// <summary>
        /// This stub builds an xlsx package and names the file .xlsx, whereas the DevExpress grid's
        /// ExportToXlsAsync produces an XLS file.
        /// </summary>
        public Task ExportToXlsAsync(string fileName, GridXlExportOptions options = null) => ExportToXlsxAsync(fileName, options);

        public Task ExportToXlsxAsync(string fileName, GridXlExportOptions options = null)
        {
            var cells = ExportCells(options);
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < cells.Count; r++)
            {
                sheet.Append($"<row r=\"{r + 1}\">");
                foreach (var text in cells[r])
                {
                    if (r > 0 && double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number) && !text.StartsWith('0'))
                        sheet.Append("<c><v>").Append(number.ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(SecurityElement.Escape(text)).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string sheetName = "Foglio1";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" "
                    + "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + sheetName + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString()
            };
            using var stream = new MemoryStream();
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                foreach (var part in parts)
                {
                    using var writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false));
                    writer.Write(part.Value);
                }
            return Download(fileName + ".xlsx", stream.ToArray(), "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
        }

        private async Task Download(string fileName, byte[] content, string type)
        {
            await using var module = await JS.InvokeAsync<IJSObjectReference>("import", DownloadModule);
            await module.InvokeVoidAsync("download", fileName, Convert.ToBase64String(content), type);
        }
    }
}
