/*
 * Builds and shows a DevExpress popup that asks the user for a report's filter values, then turns
 * the answers into query substitutions and parameter lists. ShowAsync resets the wizard to a
 * single "Root" page, Genera walks the report's FiltroXML entries, and Control creates one input
 * per entry inside a Gruppo that Group finds or makes; the wizard is then initialized and
 * rendered. btnOk validates the page and reads each non-group control back through the FiltroXML
 * kept in its Tag. It builds a FilterResultsModel and hands it to OnClick. Show wraps this in a
 * TaskCompletionSource so callers can await the result, which is null when the popup is cancelled
 * or dismissed.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.Esportazioni;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.ReportMenu
{
    public partial class FilterForm
    {
        /// <summary>
        /// Every control made by Genera, groups included; ShowAsync later splits it into
        /// Wizard.Contenitori (Gruppo) and Wizard.Controlli (everything else).
        /// </summary>
        List<Controllo> Controls { get; set; } = new List<Controllo>();
        Wizard Wizard { get; set; } = new Wizard();
        string HeaderText { get; set; } = "Titolo Form";
        DxPopup? FilterPopup { get; set; }
        private string _Query = "";
        private string _QuerySQL = "";
        private string _QueryKREP = "";
        private List<FiltroDTO> _Filtri = new List<FiltroDTO>();
        private Dictionary<string, string> _Formule = new Dictionary<string, string>();
        private List<ParameterDTO> _FormuleKRep = new List<ParameterDTO>();
        public ReportXML? Report { get; set; }
        private Gruppo? RootControl { get; set; }
        /// <summary>
        /// Counts filters whose Hidden attribute parsed as true; it is only ever incremented, never
        /// reset by ShowAsync.
        /// </summary>
        private int _cntHidden { get; set; } = 0;


        private Func<FilterResultsModel, object?, Task>? OnClick { get; set; }
        private Func<object?, Task>? OnClose { get; set; }

        /// <summary>
        /// Completed by ShowOnClick on confirm, or with null by btnAnnulla and PopupClosed; Show
        /// replaces it on each call so one awaiter gets one result.
        /// </summary>
        TaskCompletionSource<FilterResultsModel>? _taskCompletionSource = new TaskCompletionSource<FilterResultsModel>();
        private int PositionY { get; set; } = 0;

        /// <summary>
        /// The wizard must be fully built, initialized and rendered before the popup opens, so the
        /// page, controls and containers are assigned before Inizializza and GraphicRender.Render
        /// run.
        /// </summary>
        public Task<bool> ShowAsync(ReportXML? report, object? tag, Func<FilterResultsModel, object?, Task>? onClick, Func<object?, Task>? onClose)
        {
            HeaderText = report.Label;

            OnClick = onClick;
            OnClose = onClose;
            Report = report;

            Wizard.Pagine = new WizardPage[] { new WizardPage(Wizard)
            {
                Nome = "Root",
            }};

            // Cleared before Genera so controls from a previously shown report do not carry over.
            Controls = new List<Controllo>();

            Genera();

            // Groups become containers and all other controls become wizard fields; btnOk iterates
            // only Wizard.Controlli, so groups never produce filters.
            Wizard.Contenitori = Controls.OfType<Gruppo>().ToArray<Controllo>();
            Wizard.Controlli = Controls.Where(x => x is Gruppo == false).ToArray<Controllo>();

            foreach (var control in Controls)
            {
                Console.WriteLine($"controlli in filt form control row is {control.Row} {control.Nome}");
            }
            foreach (var control in Wizard.Controlli)
            {
                Console.WriteLine($"controlli wizard in filt form control row is {control.Row} {control.Nome}");
            }

            Wizard.Inizializza(null);

            GraphicRender.Render(Wizard);

            StateHasChanged();

            return FilterPopup.ShowAsync();
        }
        /// <summary>
        /// ShowAsync is not awaited; the returned task completes only when the user confirms,
        /// cancels or dismisses the popup, not when it opens.
        /// </summary>
        public Task<FilterResultsModel> Show(ReportXML report)
        {
            _taskCompletionSource = new TaskCompletionSource<FilterResultsModel>();
            ShowAsync(report, null, ShowOnClick, null);
            return _taskCompletionSource.Task;
        }

        private Task ShowOnClick(FilterResultsModel result, object? tag)
        {
            // SetResult throws if the task is already completed, so this relies on it still being
            // pending when OK is pressed.
            _taskCompletionSource?.SetResult(result);

            return Task.FromResult(_taskCompletionSource);
        }
        /// <summary>
        /// Closes through the API, as btnOk does, leave the task alone so ShowOnClick can complete
        /// it; any other close reason completes it with null.
        /// </summary>
        private async Task PopupClosed(PopupClosedEventArgs arg)
        {
            await FilterPopup.CloseAsync();
            if (arg.CloseReason != PopupCloseReason.ApiCall)
                _taskCompletionSource?.TrySetResult(null!);
            if (OnClose != null)
            {
                await OnClose(null);
            }
        }

        /// <summary>
        /// Always returns true; entries whose type is not recognised are silently skipped by
        /// Control.
        /// </summary>
        public bool Genera()
        {
            #region Fornitore

            if (Report?.Filtri?.Filtri != null)
            {
                foreach (var f in Report.Filtri.Filtri)
                {
                    Control(f.Gruppo, f.Label, f.Tipo, f);
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Returns null without adding anything when Tipo matches no known enum, but the group has
        /// already been created by Group at that point.
        /// </summary>
        private Gruppo? Control(string GBName, string Nome, string Tipo, FiltroXML nd)
        {
            Gruppo? GB = Group(GBName);
            Controllo? control = null;

            object? Valore = null;
            if (nd.DefaultValue != null)
            {
                Valore = nd.DefaultValue;
            }

            #region Test valori            
            // Enum.TryParse also accepts any numeric string, so IsDefined is needed to reject
            // numbers that map to no TipoCampo member.
            bool isCampo = Enum.TryParse<TipoCampo>(Tipo, out var campo) && Enum.IsDefined(typeof(TipoCampo), campo);
            if (isCampo && campo == TipoCampo.TextAlfaNumerico)
            {
                control = new CasellaTesto()
                {
                    TipoTesto = TipoTesto.Libero,
                    Obbligatorio = true,
                    Valore = Valore?.ToString() ?? "",
                };
            }
            else if (isCampo && (campo == TipoCampo.TextNumerico || campo == TipoCampo.TextAnno))
            {
                control = new CasellaTesto()
                {
                    TipoTesto = TipoTesto.Numerico,
                    Obbligatorio = true,
                    Valore = Valore?.ToString() ?? (campo == TipoCampo.TextAnno ? DateTime.Now.Year.ToString() : ""),
                };
            }
            else if (isCampo && campo == TipoCampo.ComboMese)
            {
                CultureInfo myCI = new CultureInfo("it-IT");

                Combo combo = new Combo();
                StringBuilder mesi = new StringBuilder();
                mesi.AppendLine("Gennaio");
                mesi.AppendLine("Febbraio");
                mesi.AppendLine("Marzo");
                mesi.AppendLine("Aprile");
                mesi.AppendLine("Maggio");
                mesi.AppendLine("Giugno");
                mesi.AppendLine("Luglio");
                mesi.AppendLine("Agosto");
                mesi.AppendLine("Settembre");
                mesi.AppendLine("Ottobre");
                mesi.AppendLine("Novembre");
                mesi.AppendLine("Dicembre");
                // The twelve names are joined by line breaks into one string, which is how the
                // combo receives its list of choices.
                combo.ValoriDefault = mesi.ToString();
                combo.Obbligatorio = true;
                // A numeric default is turned into the it-IT month name, e.g. "3" gives the name
                // for March; a non-numeric default is ignored and the current month is used.
                if (Valore != null && int.TryParse(Valore.ToString(), out int monthNumber))
                {
                    combo.Valore = myCI.DateTimeFormat.GetMonthName(monthNumber);
                }
                else
                {
                    combo.Valore = myCI.DateTimeFormat.GetMonthName(DateTime.Now.Month);
                }
                control = combo;
            }
            else if (isCampo && campo == TipoCampo.Data)
            {
                Data data = new Data();
                data.Obbligatorio = true;
                if (Valore != null)
                {
                    // The default must already be a boxed DateTime; the cast throws for any other
                    // type.
                    data.Valore = (DateTime)Valore;
                }
                else
                {
                    data.Valore = DateTime.Now;
                }

                control = data;
            }
            else if (isCampo && campo == TipoCampo.DataOra)
            {
                DataOra data = new DataOra();
                data.Obbligatorio = true;
                if (Valore != null)
                {
                    data.Valore = (DateTime)Valore;
                }
                else
                {
                    data.Valore = DateTime.Now;
                }

                control = data;
            }
            else if (isCampo && campo == TipoCampo.Combo)
            {
                // No list of values is set here, so the choices must come from elsewhere.
                Combo combo = new Combo()
                {
                    Obbligatorio = true,
                };

                control = combo;
            }
            else if (!isCampo && Enum.TryParse<Controllo.TipoControllo>(Tipo, out var richiestaDato) && Enum.IsDefined(typeof(Controllo.TipoControllo), richiestaDato))
            {
                var ricDato = new RichiestaDato()
                {
                    Obbligatorio = true,
                    Tipo = richiestaDato,
                };
                if (Valore != null)
                {
                    ricDato.Valore = Valore.ToString() ?? "";
                }
                control = ricDato;
            }
            else if (!isCampo && Enum.TryParse<TipoGestione>(Tipo, out var tipo) && Enum.IsDefined(typeof(TipoGestione), tipo))
            {
                var ricDato = new RichiestaDato()
                {
                    Obbligatorio = true,
                    Tipo = Controllo.TipoControllo.RichiestaDato,
                    TipoDato = tipo,
                };
                if (Valore != null)
                {
                    ricDato.Valore = Valore.ToString() ?? "";
                }
                control = ricDato;
            }
            else
            {
                return null;
            }


            #endregion

            bool hidden = false;

            if (nd.Hidden != null)
            {
                bool outHidden;
                // bool.TryParse ignores case, so "true" and "True" both hide the field; any
                // unparsable text leaves it visible.
                if (bool.TryParse(nd.Hidden, out outHidden))
                {
                    if (outHidden)
                    {
                        hidden = true;
                        _cntHidden += 1;
                    }
                }
            }

            if (control != null)
            {
                control.Visibile = !hidden;
                // The FiltroXML is kept in Tag because btnOk reads the parameter name, Tipo and
                // Limite back from it.
                control.Tag = nd; //FILTROXML
                control.Etichetta = Nome;
                control.Nome = $"{Nome}";
                // Year fields are 100 wide, month combos 150, everything else 250; all fields are
                // 36 high.
                control.Dimensione = new System.Drawing.Size(
                    (isCampo && campo == TipoCampo.TextAnno ) ? 100 :
                    (isCampo && campo == TipoCampo.ComboMese ) ? 150 : 250, 36);
                control.Posizione = new System.Drawing.Point(0, PositionY);
                PositionY = control.Dimensione.Height + 10;
                // Every Gruppo is named "GB", so this name alone does not tell groups apart.
                control.Contenitore = GB.Nome;
                Controls.Add(control);
            }

            // The height uses the count of all filters, not just those in this group: 4 filters
            // give 4 × 57 = 228.
            GB.Dimensione = new System.Drawing.Size(260, Report.Filtri.Filtri.Count * 57);

            return GB;
        }
        /// <summary>
        /// Looks up an existing group by its label, ignoring case, so "Periodo" and "PERIODO" share
        /// one group; a new group stores the label in upper case and sits in "Root" unless another
        /// container is given.
        /// </summary>
        private Gruppo? Group(string nome, string contenitore = "")
        {
            var gruppo = Controls.OfType<Gruppo>().Where((mf) => mf.Etichetta.ToLower() == nome.ToLower()).FirstOrDefault();


            if (gruppo == null)
            {
                gruppo = new Gruppo();
                gruppo.Nome = "GB";
                // This starting size is overwritten by Control once a field has been placed in the
                // group.
                gruppo.Dimensione = new System.Drawing.Size(380, 200);
                gruppo.Posizione = new Point(10, 10);
                gruppo.Etichetta = nome.ToUpper();
                gruppo.Contenitore = contenitore != "" ? contenitore : "Root";

                Controls.Add(gruppo);
            }

            return gruppo;
        }

        private async Task btnOk()
        {
            // An invalid field keeps the popup open with nothing changed.
            if (!await Wizard.Pagine[0].ValidateChildControls())
            {
                return;
            }

            _Filtri = new List<FiltroDTO>();
            _Formule = new Dictionary<string, string>();
            _FormuleKRep = new List<ParameterDTO>();
            // Placeholders are matched with lowercased names, so _Query and _QuerySQL are
            // lowercased first; _QueryKREP is not, so its placeholders must already be in
            // lowercase.
            _Query = _Query.ToLower();
            _QuerySQL = _QuerySQL.ToLower();

            foreach (var c in Wizard.Controlli)
            {
                string replaceController = "";
                string nomeParametro = "";
                string replaceControllerSQL = "";
                string replaceControllerKREP = "";
                string replaceControllerKRep = "";
                string valore = "";
                object? ksValore = null;

                if (c is CasellaTesto && c.Tag is FiltroXML)
                {
                    var fieldTxt = (CasellaTesto)c;
                    var filtroParametro = (FiltroXML)fieldTxt.Tag;
                    string value = fieldTxt.Valore;

                    // If Tipo does not parse, tipoCampo keeps the enum's default value and neither
                    // branch below applies.
                    TipoCampo.TryParse(filtroParametro.Tipo, out TipoCampo tipoCampo);
                    if (tipoCampo == TipoCampo.TextAlfaNumerico)
                    {
                        // With Limite "2" the text gets "zzz" appended, e.g. ROSSI becomes
                        // "ROSSIzzz" once quoted below.
                        if (filtroParametro.Limite == "2")
                            value += "zzz";

                        value = "\"" + value + "\"";
                    }
                    else if (tipoCampo == TipoCampo.TextNumerico)
                    {
                        // An empty numeric field is replaced by 9999999 rather than left blank.
                        if (value == "")
                            value = "9999999";
                    }

                    nomeParametro = filtroParametro.Name.ToLower();

                    replaceController = value;
                    replaceControllerSQL = value;
                    replaceControllerKREP = value;
                    replaceControllerKRep = value;
                    ksValore = value;
                }
                else if (c is RichiestaDato && c.Tag is FiltroXML)
                {
                    var fieldRd = (RichiestaDato)c;
                    var filtroParametro = (FiltroXML)fieldRd.Tag;
                    string value = fieldRd.Valore;

                    TipoCampo.TryParse(filtroParametro.Tipo, out TipoCampo tipoCampo);

                    nomeParametro = filtroParametro.Name.ToLower();

                    replaceController = value;
                    replaceControllerSQL = value;
                    replaceControllerKREP = value;
                    replaceControllerKRep = value;
                    ksValore = value;
                }
                else if (c is Combo && c.Tag is FiltroXML)
                {
                    var fieldRd = (Combo)c;
                    var filtroParametro = (FiltroXML)fieldRd.Tag;
                    string value = fieldRd.Valore;

                    TipoCampo.TryParse(filtroParametro.Tipo, out TipoCampo tipoCampo);
                    

                    if (tipoCampo == TipoCampo.ComboMese)
                    {
                        value = fieldRd.Valore;
                        // A month name is turned back into its number by its position in the it-IT
                        // MonthNames array, case-insensitively: March's name is at index 2, giving
                        // 3; an unknown name gives -1 + 1 = 0.
                        ksValore = int.TryParse(value, out int mese) ? mese : Array.FindIndex(new CultureInfo("it-IT").DateTimeFormat.MonthNames, m => string.Equals(m, value, StringComparison.OrdinalIgnoreCase)) + 1;
                    }
                    else
                    {
                        value = fieldRd.Valore;
                        ksValore = value;
                    }

                    nomeParametro = filtroParametro.Name.ToLower();

                    replaceController = value;
                    replaceControllerSQL = value;
                    replaceControllerKREP = value;
                    replaceControllerKRep = value;
                    
                }
                else if (c is Data && c.Tag is FiltroXML)
                {
                    var fieldRd = (Data)c;
                    var filtroParametro = (FiltroXML)fieldRd.Tag;
                    // The same date is written in four forms: DATE(y, m, d) for _Query, CONVERT
                    // with style 102 for SQL, #yyyy/MM/dd# for KREP, and yyyyMMdd for the
                    // FiltroDTO value; month 3 and day 5 end in 0305 in the last form.
                    string value = $"DATE({fieldRd.Valore.Year}, {fieldRd.Valore.Month}, {fieldRd.Valore.Day})";

                    nomeParametro = filtroParametro.Name.ToLower();

                    replaceController = value;
                    replaceControllerSQL = $"CONVERT(DATETIME, '{fieldRd.Valore.Year}-{fieldRd.Valore.Month}-{fieldRd.Valore.Day} 00:00:00', 102)";
                    replaceControllerKREP = $"#{fieldRd.Valore.Year}/{fieldRd.Valore.Month.ToString("00")}/{fieldRd.Valore.Day.ToString("00")}#";
                    replaceControllerKRep = fieldRd.Valore.Year.ToString() + fieldRd.Valore.Month.ToString("00") + fieldRd.Valore.Day.ToString("00");
                    
                    // With Limite "2" the parameter value is moved to 23:59:59 of the same day;
                    // otherwise the picked DateTime is used as it is.
                    if (filtroParametro.Limite != null && filtroParametro.Limite == "2")
                    {
                        ksValore = new DateTime(fieldRd.Valore.Year, fieldRd.Valore.Month, fieldRd.Valore.Day, 23, 59, 59);
                    }
                    else
                    {
                        ksValore = fieldRd.Valore;
                    }
                }

                // Each placeholder is the lowercased parameter name in double quotes, e.g. "@anno"
                // quoted, and is replaced with that control's text for each query dialect.
                _Query = _Query.Replace("\"" + nomeParametro + "\"", replaceController);
                _QuerySQL = _QuerySQL.Replace("\"" + nomeParametro + "\"", replaceControllerSQL);
                _QueryKREP = _QueryKREP.Replace("\"" + nomeParametro + "\"", replaceControllerKREP, StringComparison.InvariantCulture);
                if (_Filtri == null)
                {
                    _Filtri = new List<FiltroDTO>();
                }
                // One FiltroDTO is added per control, carrying the compact form, e.g. yyyyMMdd for
                // dates.
                _Filtri.Add(new FiltroDTO
                {
                    Nome = nomeParametro,
                    Valore = replaceControllerKRep
                });

                if (nomeParametro.StartsWith("{@"))
                {
                    if (_Formule == null)
                    {
                        _Formule = new Dictionary<string, string>();
                    }
                    // Keyed by the value, not the name, so two "{@" parameters with the same value
                    // leave only the later name.
                    _Formule[replaceController] = nomeParametro;
                }
                else if (nomeParametro.StartsWith("@"))
                {
                    if (ksValore != null)
                    {
                        if (_FormuleKRep == null)
                        {
                            _FormuleKRep = new List<ParameterDTO>();
                        }
                        // Names that start with "@" become typed parameters with the "@" removed,
                        // so "@anno" is stored as "anno" with ksValore as its value.
                        _FormuleKRep.Add(new ParameterDTO
                        {
                            Nome = nomeParametro.Remove(0, 1),
                            Valore = ksValore
                        });
                    }
                }
            }

            FilterResultsModel result = new FilterResultsModel()
            {
                Query = _Query,
                QuerySQL = _QuerySQL,
                QueryKREP = _QueryKREP, 
                Filtri = _Filtri,
                Formule = _Formule,
                FormuleKRep = _FormuleKRep
            };

            // The popup is closed through the API before OnClick runs, so PopupClosed does not
            // null the pending result.
            await FilterPopup.CloseAsync();
            if (OnClick != null)
            {
                await OnClick(result, null);
            }
        }

        private async Task btnAnnulla()
        {
            await FilterPopup.CloseAsync();
            // TrySetResult is used because the task may already be completed, and it does not
            // throw if so.
            _taskCompletionSource?.TrySetResult(null!);
            if (OnClose != null)
            {
                await OnClose(null);
            }
        }
    }
}
