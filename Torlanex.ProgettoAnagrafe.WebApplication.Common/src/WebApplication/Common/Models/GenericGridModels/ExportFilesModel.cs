/*
 * Holds grid export options: the format, the target file name, the columns to export and a
 * submit-enabled flag.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.GenericGridModels
{
    public class ExportFilesModel
    {
        public ExportFormatsEnum TipoExport { get; set; }

        /// <summary>
        /// NomeFile must be non-empty and free of &lt; &gt; : " / \ | ? * characters. For example
        /// "report_1" passes and "report:1" fails.
        /// </summary>
        [Required(ErrorMessage = "Nome file obbligatorio")]
        [RegularExpression("^[^<>:\"/\\\\|?*]*$", ErrorMessage = "Uno o più caratteri non validi.")]
        public string NomeFile { get; set; }

        [MinItemCount(1)]
        public IEnumerable<IGridColumn> ExportColumnsList { get; set; }

        public bool SubmitEnabled { get; set; }
    }
}
