/*
 * Blazor component for composing a civil-status text: choosing a field loads its values into a
 * grid, and double-clicking a row appends that value to Testo. An archive table can also be
 * opened, and a chosen archived text either replaces Testo or is appended to it. Salva passes the
 * final Testo to the parent. Testo, Valori and the modal and loading flags are shared state that
 * the handlers change between renders.
 */
using BlazorBootstrap;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.VisualBasic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class StatoCivile_RichiestaTestoComponent : Microsoft.AspNetCore.Components.ComponentBase
    {
        [Parameter]
        public string Testo { get; set; } = "";

        [Parameter]
        public List<Campo> Campi { get; set; } = new List<Campo>();
        /// <summary>
        /// Not a parameter: CampoChanged swaps this list for the selected field's values, so the
        /// grid always shows the current field's choices.
        /// </summary>
        public List<Valore> Valori { get; set; } = new List<Valore>();

        public Campo? SelectedCampo { get; set; }
        public object? SelectedValue { get; set; }

        [Parameter]
        public int MaxLenght { get; set; } = -1;

        [Parameter] public EventCallback<string> Salva { get; set; }

        [Parameter] public EventCallback Annulla { get; set; }

        [Parameter] public bool IsVisible { get; set; }

        [Parameter] public Controllo? Control { get; set; }

        /// <summary>
        /// Selects which archive list the table modal shows; GetArchiveText resets it before
        /// opening.
        /// </summary>
        ListType TipoTestoListType = ListType.ARCHIVIOTESTI_TESTISTATOCIVILE;

        public bool IsLoading { get; set; }

        /// <summary>
        /// If value is null, SelectedCampo becomes null and the exception is swallowed, leaving
        /// Valori on the previous field's list.
        /// </summary>
        public void CampoChanged(Campo value)
        {
            try
            {
                SelectedCampo = value;
                Valori = value.Valori;
            }
            catch
            {
            }
        }

        public void ValueChanged(Valore value)
        {
            try
            {
                SelectedValue = value;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the row's Value with no separator, e.g. "Nato a " plus "Roma" gives "Nato a
        /// Roma"; a null value appends nothing.
        /// </summary>
        void OnRowDoubleClick(GridRowClickEventArgs e)
        {
            var o = e.Grid.GetRowValue(e.VisibleIndex, nameof(Valore.Value));
            Testo = Testo + (o != null ? o.ToString() : null);
        }

        public void OnSave()
        {
            // The callback's task is not awaited, so OnSave returns before the parent's handler
            // finishes.
            Salva.InvokeAsync(Testo);
        }

        bool IsTableModalOpen { get; set; } = false;

        /// <summary>
        /// Opens the archive table only when a Control with a Component exists, since later
        /// selection relies on them.
        /// </summary>
        public async Task GetArchiveText()
        {
            if (Control == null || Control.Component == null)
                return;
            IsLoading = true;
            TipoTestoListType = ListType.ARCHIVIOTESTI_TESTISTATOCIVILE;
            IsTableModalOpen = true;
            IsLoading = false;
        }

        /// <summary>
        /// Only positive codes are read. With an empty Testo the archived text is used directly,
        /// with no prompt. Yes replaces, No appends after a space ("A" and "B" give "A B"), and any
        /// other answer leaves Testo unchanged.
        /// </summary>
        protected async Task OnTableSelect(ArchivioTestiRowDTO item)
        {
            if (item != null)
            {
                if (item.Codice > 0)
                {
                    var ReadTesto = await Control.Wizard.Funzione.WebServerLink.ArchivioTestiRead(item.Codice);
                    if (ReadTesto != null)
                    {
                        var R = MsgBoxResult.Yes;
                        if (Testo != "")
                            R = await Control.Component.MsgBox("Sostituire il testo già presente? <br />&nbsp;<b>SI</b>: Sostituisce<br />&nbsp;<b>NO</b>: Accoda<br />&nbsp;<b>ANNULLA</b>: Per annulare l'operazione", MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore | MsgBoxStyle.Question, Control.Etichetta);
                        if (R == MsgBoxResult.Yes)
                            Testo = ReadTesto.Testo;
                        else if (R == MsgBoxResult.No)
                            Testo = $"{Testo} {ReadTesto.Testo}";
                    }
                }
            }
        }

        protected async Task GetArchivioTesti()
        {
        }

        /// <summary>
        /// Returns without prompting when Testo is empty or there is no Component to show the
        /// confirmation.
        /// </summary>
        public async Task SaveArchiveText()
        {
            if (Testo == "" || Control == null || Control.Component == null)
                return;
            IsLoading = true;
            if (await Control.Component.MsgBox("Memorizzare il testo corrente?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, Control.Etichetta) == MsgBoxResult.Yes)
                Console.WriteLine("Salvataggio testo");
            IsLoading = false;
        }
    }
}
