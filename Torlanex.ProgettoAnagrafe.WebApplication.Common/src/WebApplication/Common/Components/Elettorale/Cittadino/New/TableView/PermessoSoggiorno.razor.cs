/*
 * Edits the residence-permit section of a citizen being inserted. The chosen values are written
 * straight onto the Model object the parent passes in, and the list of required documents goes
 * back to the parent through SendDetails. OnInitializedAsync restores a saved permit by fetching
 * its description, documentation record and towns from the REST API. OnParametersSetAsync wipes
 * the section whenever Model.Cittadinanza changes. Choosing a type in the combo loads its
 * documentation record, which decides whether the Extra UE or the UE panel is shown and fills the
 * prerequisite grid; the markup is built by hand in BuildRenderTree and a chain of render helpers.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public class PermessoSoggiorno : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Injected REST client; every server read in this component goes through its Get and
        /// GetString calls with relative /api paths.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }
        /// <summary>
        /// Set by the reference capture in RenderDettagliGrid, so it stays null until the grid has
        /// rendered, which only happens while Dettagli holds rows; the command-column buttons are
        /// its only users.
        /// </summary>
        private DxGrid Grid { get; set; }

        /// <summary>
        /// This component writes the permit fields directly onto this instance rather than raising
        /// per-field change events.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();
        protected PermessiSoggiornoDocumentazioneDTO PermessiSoggiornoDocumentazioneModel { get; set; } = new PermessiSoggiornoDocumentazioneDTO();
        [Parameter] public bool IsSaving { get; set; } = false;
        /// <summary>
        /// Receives the Dettagli list after each change: restore, selection, clearing, cleanup and
        /// every saved grid edit.
        /// </summary>
        [Parameter] public EventCallback<List<PermessiSoggiornoDocumentazioneDTO>> SendDetails { get; set; }
        /// <summary>
        /// The documentation type currently shown in the combo; null or a Codice of 0 counts as no
        /// selection.
        /// </summary>
        private PermessiSoggiornoDocumentazioneSimpleDTO Permesso { get; set; } = new PermessiSoggiornoDocumentazioneSimpleDTO();
        /// <summary>
        /// Rows of the prerequisite grid, built from the detail lines of the selected documentation
        /// record; the grid is rendered only while this holds at least one row.
        /// </summary>
        private List<PermessiSoggiornoDocumentazioneDTO> Dettagli { get; set; } = new List<PermessiSoggiornoDocumentazioneDTO>();
        public int PermessoSoggiornoID { get; set; } = 0;
        public bool IsPermessoSoggiorno { get; set; } = false;
        public string PermessoSoggiornoDescrizioneTipologia { get; set; } = "";
        /// <summary>
        /// Hidden only when the definition is CartaSoggiorno, which also nulls the expiry date on
        /// Model.
        /// </summary>
        public bool isScadenzaVisible { get; set; } = true;
        /// <summary>
        /// Value of the radio group; HandleDefinizionePSChange keeps it in step with the integer
        /// copy on Model.
        /// </summary>
        public TipoDefinizione PermessoSoggiornoDefinizione { get; set; }
        /// <summary>
        /// Code and description pair fed to the issuing-office town combo; a default instance shows
        /// an empty combo.
        /// </summary>
        public ComuniRowDTOFiltro Questura { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttestazione { get; set; } = new ComuniRowDTOFiltro();
        protected string PopUpMessage { get; set; } = "";
        /// <summary>
        /// Last citizenship seen, compared on every parameter set to detect a change.
        /// </summary>
        private string _Cittadinanza { get; set; }
        /// <summary>
        /// True only while OnInitializedAsync restores a saved permit, so PsGestisciCampi skips
        /// CleanUpComponent and the loaded values survive.
        /// </summary>
        private bool _Ripristino { get; set; }
        protected string Title { get; set; } = "Permesso di Soggiorno";
        private bool IsPopUpVisible { get; set; }
        /// <summary>
        /// Both panel flags are cleared together by CleanUpComponent and PsGestisciCampi sets at
        /// most one of them; RenderFormItems checks the Extra UE flag first.
        /// </summary>
        private bool IsUEPanelVisible { get; set; }
        private bool IsExtraUEPanelVisible { get; set; }

        /// <summary>
        /// Blazor runs this after OnInitializedAsync has finished, and since initialisation already
        /// copied Model.Cittadinanza into _Cittadinanza, the first call finds no change; later
        /// calls reset the section only when the parent changes the citizenship.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (Model.Cittadinanza != _Cittadinanza)
            {
                _Cittadinanza = Model.Cittadinanza;
                // Cleared in place and sent to the parent; CleanUpComponent below then swaps in a
                // new empty list and sends that as well.
                Dettagli.Clear();
                await SendDetails.InvokeAsync(Dettagli);
                // Same reset as the no-selection branch of SelezionaPermessoAsync, plus zeroing
                // the saved ID and replacing the combo selection with an empty one.
                Model.PermessoSoggiornoStatus = (int)StatusPermessiSoggiorno.NonApplicabile;
                Model.PermessoSoggiornoDescrizioneTipologia = null;
                Model.PermessoSoggiornoTipo = (int)Tipo.ExtraComunitario;
                Title = "Permesso di Soggiorno";
                Model.PermessoSoggiornoID = 0;
                Permesso = new PermessiSoggiornoDocumentazioneSimpleDTO();
                // Called directly rather than through PsGestisciCampi, so fields are cleared and
                // both panels hidden regardless of _Ripristino.
                CleanUpComponent();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Order matters: _Ripristino is raised before SelezionaPermessoAsync and PsGestisciCampi
        /// so the saved fields are kept, and lowered only after both, so any later panel change
        /// clears them again.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _Cittadinanza = Model.Cittadinanza;
            _Ripristino = Model.PermessoSoggiornoID > 0;
            if (Model.PermessoSoggiornoID > 0)
            {
                // Only the description text is fetched here; SelezionaPermessoAsync then loads the
                // full record for the same code.
                string tipologiaDocumentazione = await Apis.GetString($"/api/PermessiSoggiornoDocumentazione/Description/{Model.PermessoSoggiornoID}");
                Permesso = new PermessiSoggiornoDocumentazioneSimpleDTO()
                {
                    Codice = Model.PermessoSoggiornoID,
                    Descrizione = tipologiaDocumentazione
                };
                // Awaited so that the model type, status, panels, details and title are all set
                // before the towns are loaded and the panels recomputed below.
                await SelezionaPermessoAsync(Permesso);
            }
            // Towns are read only for positive codes; -1 is what CleanUpComponent and the combo
            // handlers store for no town.
            if (Model.PermessoSoggiornoQuestura > 0)
            {
                Questura = await GetComuneByID(Model.PermessoSoggiornoQuestura);
            }
            if (Model.PermessoSoggiornoAttestazioneComune > 0)
            {
                ComuneAttestazione = await GetComuneByID(Model.PermessoSoggiornoAttestazioneComune);
            }
            // Recomputes the panels from the Model values, which SelezionaPermessoAsync may just
            // have overwritten; with no saved permit it uses whatever type and status the parent
            // supplied.
            PsGestisciCampi(false, (Tipo)Model.PermessoSoggiornoTipo, (StatusPermessiSoggiorno)Model.PermessoSoggiornoStatus);
            _Ripristino = false;
            HandleTabTitle((Tipo)Model.PermessoSoggiornoTipo);
            // Applies the saved definition, which hides the expiry editor and nulls the date when
            // it is CartaSoggiorno.
            HandleDefinizionePSChange((TipoDefinizione)Model.PermessoSoggiornoDefinizione);
            StateHasChanged();
        }

        /// <summary>
        /// Returns an empty pair for 0 instead of calling the API; the callers here only pass
        /// positive codes.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            }
            else
            {
                return new ComuniRowDTOFiltro();
            }
        }
        /// <summary>
        /// This is the combo's selection handler; its body is also awaited directly when an existing
        /// permit is loaded. It sets the model fields, the visible panel, the document list and the
        /// title from the server record.
        /// </summary>
        private async void OnPermessoSelected(PermessiSoggiornoDocumentazioneSimpleDTO permesso)
        {
            // Being async void, this hands control back at the first await; the redraw after the
            // server reply comes from the StateHasChanged calls inside SelezionaPermessoAsync.
            await SelezionaPermessoAsync(permesso);
        }

        private async Task SelezionaPermessoAsync(PermessiSoggiornoDocumentazioneSimpleDTO permesso)
        {
            // Stored first, so the combo keeps the chosen item even when the record has no
            // documents and the method returns early.
            Permesso = permesso;
            if (permesso != null && permesso.Codice != 0)
            {
                PermessoSoggiornoDocumentazioneDTO permessoDoc = await Apis.Get<PermessoSoggiornoDocumentazioneDTO>($"/api/PermessiSoggiornoDocumentazione/{permesso.Codice}");
                // A record without detail lines only raises the popup; Model, panels and grid keep
                // their previous state.
                if (permessoDoc.Dettagli == null || permessoDoc.Dettagli.Count == 0)
                {
                    PopUpMessage = "Documentazione Straniero Mancante nei parametri";
                    IsPopUpVisible = true;
                    return;
                }
                else
                {
                    Model.PermessoSoggiornoID = permesso.Codice;
                    Model.PermessoSoggiornoStatus = (int)permessoDoc.StatusDocumentazione;
                    TipoDefinizione tipoDefinizione;
                    // If Descrizione names no TipoDefinizione member, TryParse yields the enum's
                    // default value, and that default is what gets stored.
                    Enum.TryParse(permessoDoc.Descrizione, out tipoDefinizione);
                    Model.PermessoSoggiornoDescrizioneTipologia = tipoDefinizione;
                    Model.PermessoSoggiornoTipo = (int)permessoDoc.TipoDocumentazione;
                    // Runs before the details are added because, outside restore, it calls
                    // CleanUpComponent, which replaces Dettagli with a new empty list; during
                    // restore no cleanup happens and the rows go into the current list. Example:
                    // type ComunitarioDLG30 with an applicable status shows the UE panel.
                    PsGestisciCampi(false, permessoDoc.TipoDocumentazione, permessoDoc.StatusDocumentazione);
                    foreach (DettaglioPermessoSoggiornoDocumentazioneDTO dettaglio in permessoDoc.Dettagli)
                    {
                        // Only Descrizione and Vincolante are copied; the other fields of each row
                        // start at their defaults.
                        Dettagli.Add(new PermessiSoggiornoDocumentazioneDTO
                        {
                            Descrizione = dettaglio.Descrizione,
                            Vincolante = dettaglio.Vincolante
                        });
                    }
                    await SendDetails.InvokeAsync(Dettagli);
                    HandleTabTitle(permessoDoc.TipoDocumentazione);
                }
            }
            else
            {
                // No selection (null or Codice 0): the details are emptied and sent, the model
                // goes back to extra-UE and not applicable, and PsGestisciCampi is called with
                // DisattivaTutto true so both panels stay hidden.
                Dettagli.Clear();
                await SendDetails.InvokeAsync(Dettagli);
                Model.PermessoSoggiornoStatus = (int)StatusPermessiSoggiorno.NonApplicabile;
                Model.PermessoSoggiornoDescrizioneTipologia = null;
                Model.PermessoSoggiornoTipo = (int)Tipo.ExtraComunitario;
                Title = "Permesso di Soggiorno";
                PsGestisciCampi(true, Tipo.ExtraComunitario, StatusPermessiSoggiorno.NonApplicabile);
            }
            StateHasChanged();
        }

        /// <summary>
        /// Appends a suffix for the type to the base text. ComunitarioDLG30 and
        /// CartadiSoggiornoPerLungoPeriodo share one suffix, and any other Tipo value leaves Title
        /// as it was; for example FamiliareDiComunitarioDLG30 gives the base text followed by "
        /// Familiare Extra UE di Comunitario DLG30".
        /// </summary>
        protected void HandleTabTitle(Tipo tipoDoc)
        {
            string baseTitle = "Permesso di Soggiorno";
            switch (tipoDoc)
            {
                case Tipo.ExtraComunitario:
                    Title = baseTitle += " Extra Comunitario";
                    break;
                case Tipo.ComunitarioDLG30:
                case Tipo.CartadiSoggiornoPerLungoPeriodo:
                    Title = baseTitle += " Comunitario DLG30";
                    break;
                case Tipo.FamiliareDiComunitarioDLG30:
                    Title = baseTitle += " Familiare Extra UE di Comunitario DLG30";
                    break;
            }
        }

        /// <summary>
        /// A null selection becomes code 0 and empty text for the combo, while the model gets -1,
        /// the same no-town value CleanUpComponent writes; a town with Codice 42 sets both to 42.
        /// </summary>
        protected void HandleComuneChanged(ComuniDTO comune)
        {
            int id = comune?.Codice ?? 0;
            string des = comune?.Descrizione ?? "";
            Questura = new ComuniRowDTOFiltro() { Codice = id, Descrizione = des };
            Model.PermessoSoggiornoQuestura = (id != 0) ? id : -1;
            StateHasChanged();
        }
        /// <summary>
        /// Same mapping as HandleComuneChanged, applied to the attestation town of the UE panel.
        /// </summary>
        protected void HandleComuneAttestazioneChanged(ComuniDTO comune)
        {
            int id = comune?.Codice ?? 0;
            string des = comune?.Descrizione ?? "";
            ComuneAttestazione = new ComuniRowDTOFiltro() { Codice = id, Descrizione = des };
            Model.PermessoSoggiornoAttestazioneComune = (id != 0) ? id : -1;
            StateHasChanged();
        }
        /// <summary>
        /// Called by the radio group and once at the end of initialisation; it writes both the copy
        /// read by the radios' GroupValueExpression and the integer copy on Model.
        /// </summary>
        private void HandleDefinizionePSChange(TipoDefinizione tipo)
        {
            PermessoSoggiornoDefinizione = tipo;
            Model.PermessoSoggiornoDefinizione = (int)tipo;
            if (tipo == TipoDefinizione.CartaSoggiorno)
            {
                isScadenzaVisible = false;
                // The expiry date is dropped while its editor is hidden; choosing another
                // definition shows the editor again but does not bring the date back.
                Model.PermessoSoggiornoDataScadenza = null;
            }
            else
            {
                isScadenzaVisible = true;
            }
        }
        /// <summary>
        /// With DisattivaTutto the method stops after the optional cleanup, leaving both panels
        /// hidden. Otherwise Extra UE is chosen for ExtraComunitario, for
        /// FamiliareDiComunitarioDLG30 or for a NonApplicabile status of any type, and every other
        /// combination shows the UE panel.
        /// </summary>
        private void PsGestisciCampi(bool DisattivaTutto, Tipo TipoPS, StatusPermessiSoggiorno status)
        {
            // Panel switching clears every permit field, Questura and the attestation town, except
            // while a saved permit is being restored. Switching type never carries data from one panel to the other.
            if (!_Ripristino)
            {
                CleanUpComponent();
            }
            if (DisattivaTutto)
            {
                return;
            }
            if (TipoPS == Tipo.ExtraComunitario ||
                TipoPS == Tipo.FamiliareDiComunitarioDLG30 ||
                status == StatusPermessiSoggiorno.NonApplicabile)
            {
                IsExtraUEPanelVisible = true;
            }
            else
            {
                IsUEPanelVisible = true;
            }
        }

        /// <summary>
        /// Hides both panels and resets every permit field: null for dates and numbers, -1 plus an
        /// empty display pair for the two towns, then a fresh empty detail list sent to the parent.
        /// PermessoSoggiornoMotivoRilascio, the definition, the type and the status are left
        /// untouched.
        /// </summary>
        private void CleanUpComponent()
        {
            IsUEPanelVisible = false;
            IsExtraUEPanelVisible = false;
            Model.PermessoSoggiornoNr = null;
            Model.PermessoSoggiornoData = null;
            Model.PermessoSoggiornoAttestazioneComune = -1;
            ComuneAttestazione = new();
            Model.PermessoSoggiornoAttestazioneData = null;
            Model.PermessoSoggiornoAttestazioneNr = null;
            Model.PermessoSoggiornoQuestura = -1;
            Questura = new();
            Model.PermessoSoggiornoDataRinnovo = null;
            Model.PermessoSoggiornoDataPerfezionamento = null;
            Model.PermessoSoggiornoDataScadenza = null;
            Dettagli = new List<PermessiSoggiornoDocumentazioneDTO>();
            SendDetails.InvokeAsync(Dettagli);
        }

        /// <summary>
        /// Matches the edited row to Dettagli by Descrizione, the grid's key field, and replaces
        /// the first match with the edit model. When nothing matches, the list is unchanged but is
        /// still sent to the parent.
        /// </summary>
        private void HandleGridEdit(GridEditModelSavingEventArgs args)
        {
            object data = args.DataItem;
            if (data is PermessiSoggiornoDocumentazioneDTO tmpModel)
            {
                int index = Dettagli.FindIndex(x => x.Descrizione == tmpModel.Descrizione);
                if (index != -1)
                {
                    if (args.EditModel is PermessiSoggiornoDocumentazioneDTO tmp)
                    {
                        Dettagli[index] = tmp;
                    }
                }
                SendDetails.InvokeAsync(Dettagli);
            }
            StateHasChanged();
        }

        /// <summary>
        /// Renders the title heading, then an EditForm over Model whose content ignores the
        /// EditContext and delegates to RenderLayout.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h3");
            builder.AddAttribute(1, "class", "wizard-title");
            builder.AddContent(2, Title);
            builder.CloseElement();
            builder.OpenComponent<EditForm>(3);
            builder.AddComponentParameter(4, "class", "mb-4");
            builder.AddComponentParameter(5, "Model", Model);
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps the form in a one-row, auto-height DevExpress grid layout whose single item uses
        /// RenderForm as its template.
        /// </summary>
        private void RenderLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "RowSpacing", "20px");
            builder.AddComponentParameter(2, "ColumnSpacing", "20px");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The popup is rendered beside the form layout and exists only while IsPopUpVisible is
        /// true. Its Confirm handler hides it, and since the callback has this component as
        /// receiver, the component redraws afterwards.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(5);
                builder.AddComponentParameter(6, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(7, "Text", PopUpMessage);
                builder.AddComponentParameter(8, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Sequence numbers must stay fixed per source position, so the two exclusive panel groups
        /// use separate ranges, 11 to 16 and 17 to 22, letting the renderer tell them apart when
        /// the panel switches.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "ColSpanMd", 6);
            builder.AddComponentParameter(3, "CaptionCssClass", "Required");
            builder.AddComponentParameter(4, "Caption", "Tipologia *");
            // The combo receives the current selection and reports each choice through
            // OnPermessoSelected.
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => combo =>
            {
                combo.OpenComponent<PermessiSoggiornoComboBox>(0);
                combo.AddComponentParameter(1, "SelectedPermesso", Permesso);
                combo.AddComponentParameter(2, "InputId", "permessoSoggiornoDoc");
                combo.AddComponentParameter(3, "IsEnabled", true);
                combo.AddComponentParameter(4, "HandleSelect", EventCallback.Factory.Create<PermessiSoggiornoDocumentazioneSimpleDTO>(this, OnPermessoSelected));
                combo.CloseComponent();
            }));
            builder.CloseComponent();

            // The release-reason field sits outside both panels, so it stays visible and keeps its
            // value through every panel change and cleanup.
            builder.OpenComponent<DxFormLayoutItem>(6);
            builder.AddComponentParameter(7, "Field", "PermessoSoggiornoMotivoRilascio");
            builder.AddComponentParameter(8, "ColSpanMd", 4);
            builder.AddComponentParameter(9, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>("PermessoSoggiornoMotivoRilascio") ?? "");
            builder.AddComponentParameter(10, "ChildContent", (RenderFragment<object>)(context =>
                TextBox("psMotivo", Model.PermessoSoggiornoMotivoRilascio, value => Model.PermessoSoggiornoMotivoRilascio = value, () => Model.PermessoSoggiornoMotivoRilascio)));
            builder.CloseComponent();

            if (IsExtraUEPanelVisible)
            {
                builder.OpenComponent<DxFormLayoutGroup>(11);
                builder.AddComponentParameter(12, "CaptionPosition", CaptionPosition.Vertical);
                builder.AddComponentParameter(13, "CssClass", "FormItemCaption mt-5");
                builder.AddComponentParameter(14, "Caption", "Extra UE");
                builder.AddComponentParameter(15, "ColSpanMd", 12);
                builder.AddComponentParameter(16, "ChildContent", (RenderFragment)RenderExtraUEPanel);
                builder.CloseComponent();
            }
            else if (IsUEPanelVisible)
            {
                builder.OpenComponent<DxFormLayoutGroup>(17);
                builder.AddComponentParameter(18, "CaptionPosition", CaptionPosition.Vertical);
                builder.AddComponentParameter(19, "CssClass", "FormItemCaption mt-5");
                builder.AddComponentParameter(20, "Caption", "UE");
                builder.AddComponentParameter(21, "ColSpanMd", 12);
                builder.AddComponentParameter(22, "ChildContent", (RenderFragment)RenderUEPanel);
                builder.CloseComponent();
            }

            // The grid appears only once documentation details have been loaded.
            if (Dettagli.Count > 0)
            {
                builder.AddContent(23, RenderDettagliGrid);
            }
        }

        /// <summary>
        /// Three definition radios, then number, issue date, optional expiry date and issuing
        /// office; the expiry editor is left out while isScadenzaVisible is false.
        /// </summary>
        private void RenderExtraUEPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "ColSpanMd", 12);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment<object>)(context => radios =>
            {
                radios.AddContent(0, DefinizioneRadio(TipoDefinizione.PermessoSoggiorno, "Permesso di Soggiorno"));
                radios.AddContent(1, DefinizioneRadio(TipoDefinizione.CartaSoggiorno, "Carta di Soggiorno"));
                radios.AddContent(2, DefinizioneRadio(TipoDefinizione.PermessoSoggiornoLungoPeriodo, "Soggiorno a Lungo Periodo"));
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(4);
            builder.AddComponentParameter(5, "Field", "PermessoSoggiornoNr");
            builder.AddComponentParameter(6, "ColSpanMd", 4);
            builder.AddComponentParameter(7, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>("PermessoSoggiornoNr") ?? "");
            builder.AddComponentParameter(8, "ChildContent", (RenderFragment<object>)(context =>
                TextBox("psNumerio", Model.PermessoSoggiornoNr, value => Model.PermessoSoggiornoNr = value, () => Model.PermessoSoggiornoNr)));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(9);
            builder.AddComponentParameter(10, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(11, "Field", "PermessoSoggiornoData");
            builder.AddComponentParameter(12, "ColSpanMd", 4);
            builder.AddComponentParameter(13, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>("PermessoSoggiornoData") ?? "");
            builder.AddComponentParameter(14, "ChildContent", (RenderFragment<object>)(context =>
                DateEdit("dataPS", Model.PermessoSoggiornoData, value => Model.PermessoSoggiornoData = value, () => Model.PermessoSoggiornoData)));
            builder.CloseComponent();

            if (isScadenzaVisible)
            {
                builder.OpenComponent<DxFormLayoutItem>(15);
                builder.AddComponentParameter(16, "CssClass", "FormItemCaption");
                builder.AddComponentParameter(17, "Field", "PermessoSoggiornoDataScadenza");
                builder.AddComponentParameter(18, "ColSpanMd", 4);
                builder.AddComponentParameter(19, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>("PermessoSoggiornoDataScadenza") ?? "");
                builder.AddComponentParameter(20, "ChildContent", (RenderFragment<object>)(context =>
                    DateEdit("dataPS", Model.PermessoSoggiornoDataScadenza, value => Model.PermessoSoggiornoDataScadenza = value, () => Model.PermessoSoggiornoDataScadenza)));
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutItem>(21);
            builder.AddComponentParameter(22, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(23, "ColSpanMd", 6);
            builder.AddComponentParameter(24, "Caption", "Questura");
            // The Questura combo gets the stored display pair and updates both that pair and the
            // model code through HandleComuneChanged.
            builder.AddComponentParameter(25, "ChildContent", (RenderFragment<object>)(context =>
                ComuniCombo("comune", Questura, HandleComuneChanged)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Attestation number, date and town, shown instead of the Extra UE fields.
        /// </summary>
        private void RenderUEPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "BeginRow", true);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Field", "PermessoSoggiornoAttestazioneNr");
            builder.AddComponentParameter(4, "ColSpanMd", 6);
            builder.AddComponentParameter(5, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>("PermessoSoggiornoAttestazioneNr") + " ");
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => editor =>
            {
                // Numeric mask limited to whole numbers and bound to a nullable int, so clearing
                // the input stores null.
                editor.OpenComponent<DxMaskedInput<int?>>(0);
                editor.AddComponentParameter(1, "NullText", "");
                editor.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(3, "InputId", "psAttestNumero");
                editor.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
                editor.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
                editor.AddComponentParameter(6, "Value", Model.PermessoSoggiornoAttestazioneNr);
                editor.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => { Model.PermessoSoggiornoAttestazioneNr = value; }));
                editor.AddComponentParameter(8, "ValueExpression", (Expression<Func<int?>>)(() => Model.PermessoSoggiornoAttestazioneNr));
                editor.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(7);
            builder.AddComponentParameter(8, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(9, "Field", "PermessoSoggiornoAttestazioneData");
            builder.AddComponentParameter(10, "ColSpanMd", 6);
            builder.AddComponentParameter(11, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>("PermessoSoggiornoAttestazioneData") ?? "");
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment<object>)(context =>
                DateEdit("dataAttestazione", Model.PermessoSoggiornoAttestazioneData, value => Model.PermessoSoggiornoAttestazioneData = value, () => Model.PermessoSoggiornoAttestazioneData)));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(13);
            builder.AddComponentParameter(14, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(15, "ColSpanMd", 12);
            builder.AddComponentParameter(16, "Caption", "Comune Attestazione");
            builder.AddComponentParameter(17, "ChildContent", (RenderFragment<object>)(context =>
                ComuniCombo("comuneAttestazione", ComuneAttestazione, HandleComuneAttestazioneChanged)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Cell editing keyed on Descrizione; saving a cell raises EditModelSaving, handled by
        /// HandleGridEdit, and the reference capture fills Grid for the command buttons.
        /// </summary>
        private void RenderDettagliGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGrid>(0);
            builder.AddComponentParameter(1, "Data", Dettagli);
            builder.AddComponentParameter(2, "FocusedRowEnabled", true);
            builder.AddComponentParameter(3, "CssClass", "mt-3");
            builder.AddComponentParameter(4, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer);
            builder.AddComponentParameter(5, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
            builder.AddComponentParameter(6, "SelectionMode", GridSelectionMode.Single);
            builder.AddComponentParameter(7, "AllowSelectRowByClick", true);
            builder.AddComponentParameter(8, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
            builder.AddComponentParameter(9, "AllowColumnReorder", false);
            builder.AddComponentParameter(10, "AllowGroup", false);
            builder.AddComponentParameter(11, "AllowSort", false);
            builder.AddComponentParameter(12, "KeyboardNavigationEnabled", true);
            builder.AddComponentParameter(13, "TextWrapEnabled", false);
            builder.AddComponentParameter(14, "VirtualScrollingEnabled", true);
            builder.AddComponentParameter(15, "EditMode", GridEditMode.EditCell);
            builder.AddComponentParameter(16, "KeyFieldName", "Descrizione");
            builder.AddComponentParameter(17, "EditModelSaving", EventCallback.Factory.Create<GridEditModelSavingEventArgs>(this, HandleGridEdit));
            builder.AddComponentParameter(18, "Columns", (RenderFragment)RenderGridColumns);
            builder.AddComponentReferenceCapture(19, grid => Grid = (DxGrid)grid);
            builder.CloseComponent();
        }

        private void RenderGridColumns(RenderTreeBuilder builder)
        {
            // Only edit, save and cancel buttons are offered; with NewButtonVisible false, rows
            // come only from the selected documentation record.
            builder.OpenComponent<DxGridCommandColumn>(0);
            builder.AddComponentParameter(1, "NewButtonVisible", false);
            builder.AddComponentParameter(2, "Visible", true);
            builder.AddComponentParameter(3, "FixedPosition", GridColumnFixedPosition.Left);
            builder.AddComponentParameter(4, "CellDisplayTemplate", (RenderFragment<GridCommandColumnCellDisplayTemplateContext>)(context =>
                GridButton("Modifica", "TitleButton mb-2", "galvitra-button edit", () => Grid.StartEditDataItemAsync(context.DataItem))));
            builder.AddComponentParameter(5, "CellEditTemplate", (RenderFragment<GridCommandColumnCellEditTemplateContext>)(context => buttons =>
            {
                buttons.AddContent(0, GridButton("Salva", "TitleButton mb-2", "galvitra-button detail", () => Grid.SaveChangesAsync()));
                buttons.AddContent(1, GridButton("Annulla", "TitleButton", "galvitra-button cancel", () => Grid.CancelEditAsync()));
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxGridDataColumn>(6);
            builder.AddComponentParameter(7, "DisplayFormat", "");
            // Descrizione is the key field, so its editor is hidden and the text cannot be changed
            // in the grid.
            builder.AddComponentParameter(8, "DataRowEditorVisible", false);
            builder.AddComponentParameter(9, "TextAlignment", GridTextAlignment.Left);
            builder.AddComponentParameter(10, "Caption", "PREREQUISITO");
            builder.AddComponentParameter(11, "FieldName", "Descrizione");
            builder.AddComponentParameter(12, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            {
                // Looks up the row for the displayed description to read Vincolante; a binding row
                // gets a leading asterisk, e.g. Vincolante true with text X displays "* X".
                bool vincolante = Dettagli.Find(x => Equals(x.Descrizione, context.Value)).Vincolante;
                cell.AddContent(0, vincolante ? $"* {context.Value}" : context.Value);
            }));
            builder.CloseComponent();

            // Vincolante and IDArchiviato are hidden columns; only Verificato is shown, under the
            // caption VERIFICATO.
            builder.AddContent(13, EditableColumn("Vincolante", "", false));
            builder.AddContent(14, EditableColumn("Verificato", "VERIFICATO", true));
            builder.AddContent(15, EditableColumn("IDArchiviato", "", false));
        }

        /// <summary>
        /// Builds a plain editable data column for one field; visibility and caption are what
        /// differ between its three uses.
        /// </summary>
        private static RenderFragment EditableColumn(string fieldName, string caption, bool visible) => builder =>
        {
            builder.OpenComponent<DxGridDataColumn>(0);
            builder.AddComponentParameter(1, "DisplayFormat", "");
            builder.AddComponentParameter(2, "Visible", visible);
            builder.AddComponentParameter(3, "DataRowEditorVisible", true);
            builder.AddComponentParameter(4, "TextAlignment", GridTextAlignment.Left);
            builder.AddComponentParameter(5, "Caption", caption);
            builder.AddComponentParameter(6, "FieldName", fieldName);
            builder.CloseComponent();
        };

        /// <summary>
        /// The click delegate is wrapped in an EventCallback with this component as receiver, so
        /// the component redraws once the grid action's task completes.
        /// </summary>
        private RenderFragment GridButton(string text, string cssClass, string iconCssClass, Func<Task> click) => builder =>
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, click));
            builder.AddComponentParameter(2, "Text", text);
            builder.AddComponentParameter(3, "CssClass", cssClass);
            builder.AddComponentParameter(4, "IconCssClass", iconCssClass);
            builder.CloseComponent();
        };

        /// <summary>
        /// The three radios share a group name and value expression, so the one checked is the one
        /// whose Value equals PermessoSoggiornoDefinizione, if any.
        /// </summary>
        private RenderFragment DefinizioneRadio(TipoDefinizione value, string text) => builder =>
        {
            builder.OpenComponent<DxRadio<TipoDefinizione>>(0);
            builder.AddComponentParameter(1, "GroupName", "psRadioGroup");
            builder.AddComponentParameter(2, "GroupValueExpression", (Expression<Func<TipoDefinizione>>)(() => PermessoSoggiornoDefinizione));
            builder.AddComponentParameter(3, "Value", value);
            builder.AddComponentParameter(4, "GroupValueChanged", EventCallback.Factory.Create<TipoDefinizione>(this, HandleDefinizionePSChange));
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(label => label.AddContent(0, text)));
            builder.CloseComponent();
        };

        /// <summary>
        /// Text editor wiring: the current value, a setter wrapped as the change callback, and an
        /// expression naming the bound Model property for the surrounding EditForm.
        /// </summary>
        private RenderFragment TextBox(string inputId, string text, Action<string> setText, Expression<Func<string>> textExpression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "Text", text);
            builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create(this, setText));
            builder.AddComponentParameter(6, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Date-only editor; the calendar disables every day whose year is below 1800.
        /// </summary>
        private RenderFragment DateEdit(string inputId, DateTime? date, Action<DateTime?> setDate, Expression<Func<DateTime?>> dateExpression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddComponentParameter(1, "TimeSectionVisible", false);
            builder.AddComponentParameter(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddComponentParameter(3, "Mask", DateTimeMask.ShortDate);
            builder.AddComponentParameter(4, "NullText", "");
            builder.AddComponentParameter(5, "InputId", inputId);
            builder.AddComponentParameter(6, "Date", date);
            builder.AddComponentParameter(7, "DateChanged", EventCallback.Factory.Create(this, setDate));
            builder.AddComponentParameter(8, "DateExpression", dateExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Gives the combo the stored code and description, so a restored or chosen town shows
        /// without another lookup; a new choice comes back through handleSelect.
        /// </summary>
        private RenderFragment ComuniCombo(string inputId, ComuniRowDTOFiltro comune, Action<ComuniDTO> handleSelect) => builder =>
        {
            builder.OpenComponent<ComuniComboBox>(0);
            builder.AddComponentParameter(1, "BindedValue", comune.Codice);
            builder.AddComponentParameter(2, "BindedText", comune.Descrizione);
            builder.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create(this, handleSelect));
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "IsEnabled", true);
            builder.CloseComponent();
        };
    }
}
