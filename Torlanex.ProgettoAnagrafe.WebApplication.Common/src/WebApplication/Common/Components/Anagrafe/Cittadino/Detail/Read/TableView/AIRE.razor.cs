/*
 * Displays a citizen's AIRE records as a read-only page. On init it fetches the citizen's nucleus
 * movements and, one after another, each movement's detail entries. It wraps them in
 * SchedaCittadinoAIRE tabs that hold their SchedaCittadinoAIREDettaglio children, then selects the
 * first tab. The page has two DevExpress grid blocks, built by hand with a RenderTreeBuilder: a
 * vertical menu of tabs and a form for the active tab, then a menu of that tab's entries and a
 * form for the active entry. ActiveScheda, ActiveSchedaDettaglio, the two comune filters and
 * IsLoading are shared state. ChangeModel and ChangeDetailModel set them, and every render reads
 * them; all inputs are disabled.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

using System.Linq;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// Builds its markup in BuildRenderTree rather than Razor markup, so every sequence number
    /// below is written out by hand and must stay constant for a given call site.
    /// </summary>
    public class AIRE : ComponentBase
    {
        [Inject]
        public RestAPI Apis { get; set; }
        /// <summary>
        /// Identifies the citizen. It goes into the movement request and is also sent with every
        /// detail request alongside the nucleus id.
        /// </summary>
        [Parameter]
        public int IdCittadino { get; set; }
        /// <summary>
        /// One tab per movement returned by the API, in the order the API returned them.
        /// </summary>
        protected List<SchedaCittadinoAIRE> Schede { get; set; } = new List<SchedaCittadinoAIRE>();
        /// <summary>
        /// Starts as an empty placeholder with a non-null Model and an empty ModelDetail. Rendering
        /// can then read ActiveScheda.Model fields and loop over ModelDetail before loading ends,
        /// or when the citizen has no movements.
        /// </summary>
        protected SchedaCittadinoAIRE ActiveScheda { get; set; } = new SchedaCittadinoAIRE() { Model = new CittadinoMovimentazioneNucleoAIRERowDTO(), ModelDetail = new List<SchedaCittadinoAIREDettaglio>() };
        /// <summary>
        /// Placeholder with a non-null Model, because RenderDettagliMenuItems and RenderIscrizione
        /// read ActiveSchedaDettaglio.Model fields on every render.
        /// </summary>
        protected SchedaCittadinoAIREDettaglio ActiveSchedaDettaglio { get; set; } = new SchedaCittadinoAIREDettaglio() { Model = new MovimentazioneNucleoAIREDettaglioRowDTO() };

        /// <summary>
        /// Foreign comune of the active tab, looked up by IDComuneEstero. The disabled combo box
        /// takes its code and description from here, not from the model id.
        /// </summary>
        protected ComuniRowDTOFiltro ComuneIndirizzo { get; set; } = new ComuniRowDTOFiltro();
        /// <summary>
        /// Comune of origin for the active detail entry, looked up by IDComuneProvenienza and shown
        /// the same way.
        /// </summary>
        protected ComuniRowDTOFiltro ComuneProvenienza { get; set; } = new ComuniRowDTOFiltro();
        /// <summary>
        /// Passed to the Loader on each render. ChangeModel, ChangeDetailModel and initialization
        /// all share it, so an inner call can clear it before the outer one returns.
        /// </summary>
        protected bool IsLoading { get; set; }

        /// <summary>
        /// Loads all data in one go: the movement list, then one detail request per movement,
        /// awaited in turn. N movements therefore cost N+1 sequential requests before the first tab
        /// is selected.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            var CittadinoMovimentazioneNucleoAIRE = await Apis.Get<List<CittadinoMovimentazioneNucleoAIRERowDTO>>($"/api/Nuclei/MovimentazioneNucleoAIRE/{IdCittadino}");
            if (CittadinoMovimentazioneNucleoAIRE.Count > 0)
            {
                // Pairs each movement with its zero-based position. That position becomes the tab
                // Id, which RenderSchedeMenuItems compares against ActiveScheda.Id to highlight
                // the selected tab.
                var CittadinoMovimentazioneNucleoAIREIndexed = CittadinoMovimentazioneNucleoAIRE.Select((value, i) => new { i, value });
                foreach (var i in CittadinoMovimentazioneNucleoAIREIndexed)
                {
                    SchedaCittadinoAIRE scheda = new SchedaCittadinoAIRE();
                    scheda.Id = i.i;
                    // The details are loaded while the tabs are built, so switching tabs later
                    // needs only the comune lookups, not another detail request.
                    scheda.ModelDetail = await HandleDettaglio(i.value.IDNucleo);
                    // Pads the nucleus number to at least five digits, so FENucleo 42 gives
                    // "FE-00042". PadLeft never truncates, so 123456 stays "FE-123456".
                    scheda.Title = $"FE-{i.value.FENucleo.ToString().PadLeft(5, '0')}";
                    // A movement with an expiry date gets a closed range, "dal <creation> al
                    // <expiry>". Without one it reads "dal <creation> ad Oggi". Both dates use the
                    // current culture's short date format.
                    if (i.value.ScadenzaData.HasValue)
                    {
                        scheda.Title = $"{scheda.Title} dal {i.value.CreazioneData.ToShortDateString()} al {i.value.ScadenzaData.Value.ToShortDateString()}";
                    }
                    else
                    {
                        scheda.Title = $"{scheda.Title} dal {i.value.CreazioneData.ToShortDateString()} ad Oggi";
                    }
                    scheda.Model = i.value;
                    Schede.Add(scheda);
                }

            }
            // When there are no movements, nothing is selected and the placeholder ActiveScheda
            // stays. Both forms then render empty, and the detail menu has no items.
            if (Schede.Count > 0)
            {
                await ChangeModel(Schede[0]);
            }
            IsLoading = false;
        }
        /// <summary>
        /// Turns the detail rows of one nucleus into menu entries for this citizen. The request
        /// path carries both the nucleus id and IdCittadino. Rows keep the API's order and each
        /// gets a title built from its dates.
        /// </summary>
        private async Task<List<SchedaCittadinoAIREDettaglio>> HandleDettaglio(int IDNucleo)
        {
            List<SchedaCittadinoAIREDettaglio> list = new List<SchedaCittadinoAIREDettaglio>();
            var CittadinoMovimentazioneNucleoAIREDettaglio = await Apis.Get<List<MovimentazioneNucleoAIREDettaglioRowDTO>>($"/api/Nuclei/MovimentazioneNucleoAIREDettaglio/{IDNucleo}/{IdCittadino}");
            foreach (var item in CittadinoMovimentazioneNucleoAIREDettaglio)
            {
                SchedaCittadinoAIREDettaglio scheda = new SchedaCittadinoAIREDettaglio();
                scheda.Model = item;

                // Same title rule as the tabs: an entry with a cancellation date shows "dal
                // <iscrizione> al <cancellazione>", otherwise "dal <iscrizione> ad Oggi".
                if (item.CancellazioneData.HasValue)
                {
                    scheda.Title = $"dal {item.IscrizioneData.ToShortDateString()} al {item.CancellazioneData.Value.ToShortDateString()}";
                }
                else
                {
                    scheda.Title = $"dal {item.IscrizioneData.ToShortDateString()} ad Oggi";
                }
                list.Add(scheda);
            }
            return list;

        }
        /// <summary>
        /// Makes a tab active. It runs once after loading and again on every click of a tab menu
        /// item. ActiveScheda is set first so the later steps and the next render read the new tab.
        /// </summary>
        private async Task ChangeModel(SchedaCittadinoAIRE scheda)
        {
            IsLoading = true;
            ActiveScheda = scheda;
            // An id of zero means no foreign comune is recorded: GetComuneByID skips the lookup
            // and ComuneIndirizzo is reset to an empty filter.
            ComuneIndirizzo = await GetComuneByID(scheda.Model.IDComuneEstero);
            // Resets the detail side every time the tab changes: it selects the tab's first entry
            // if there is one. Otherwise the entry form would keep showing an entry of the
            // previously selected tab.
            if (ActiveScheda.ModelDetail.Count > 0)
            {
                await ChangeDetailModel(ActiveScheda.ModelDetail[0]);
            }
            else
            {
                // A tab with no entries gets a fresh empty entry. The date form clears and no menu
                // item matches it, because the detail menu loops over an empty list.
                await ChangeDetailModel(new SchedaCittadinoAIREDettaglio() { Model = new MovimentazioneNucleoAIREDettaglioRowDTO() });
            }
            IsLoading = false;
            // ChangeDetailModel has already rendered and cleared IsLoading. This render shows the
            // new tab's address fields and foreign comune.
            StateHasChanged();
        }
        /// <summary>
        /// Makes a detail entry active, either from ChangeModel or from a click on an entry in the
        /// detail menu. It then refreshes the comune of origin shown in the entry form.
        /// </summary>
        private async Task ChangeDetailModel(SchedaCittadinoAIREDettaglio scheda)
        {
            IsLoading = true;
            ActiveSchedaDettaglio = scheda;
            // When the id is zero, ComuneProvenienza is not fetched and is reset to an empty filter.
            ComuneProvenienza = await GetComuneByID(scheda.Model.IDComuneProvenienza);
            IsLoading = false;
            StateHasChanged();
        }
        /// <summary>
        /// Fetches a comune by id from the REST API, except for id 0. For 0 it returns a new empty
        /// filter, so callers always get an object to bind the combo box to.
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
        /// Renders the two blocks in order: the nucleus address with its tab menu, then the
        /// enrolment dates with the entry menu. Each block is wrapped in its own region so
        /// AddSchedaLayout can reuse the same sequence numbers for both calls without clashing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            AddSchedaLayout(builder, "mb-2 h-auto anagrafeDivider", RenderSchedeMenuItems, ActiveScheda, "Indirizzo Nuclei AIRE", RenderIndirizzoNucleo);
            builder.CloseRegion();
            builder.OpenRegion(1);
            AddSchedaLayout(builder, "mb-2 h-auto", RenderDettagliMenuItems, ActiveSchedaDettaglio, "Date di Iscrizione AIRE", RenderDateIscrizione);
            builder.CloseRegion();
        }

        /// <summary>
        /// Lays out one block as a three-column grid of 20%, 1px and 75%. The menu fragment goes in
        /// column 0, a separator in column 1, and a loader plus form in column 2. The form shows
        /// title as a heading and renders formContent inside a DxFormLayout whose Data and the
        /// EditForm Model are both the given model.
        /// </summary>
        private void AddSchedaLayout(RenderTreeBuilder builder, string cssClass, RenderFragment menuItems, object model, string title, RenderFragment formContent)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", cssClass);
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "ColumnSpacing", "20px");
            builder.AddAttribute(4, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "20%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "1px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddAttribute(5, "Width", "75%");
                columns.CloseComponent();
            }));
            // Sequence numbers inside each fragment lambda start again from 0, because each lambda
            // writes to its own builder.
            builder.AddAttribute(5, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Column", 0);
                items.AddAttribute(2, "ColumnSpan", 1);
                items.AddAttribute(3, "Template", (RenderFragment)(menu =>
                {
                    menu.OpenComponent<DxMenu>(0);
                    menu.AddAttribute(1, "Title", "");
                    menu.AddAttribute(2, "Orientation", Orientation.Vertical);
                    menu.AddAttribute(3, "DisplayMode", MenuDisplayMode.Auto);
                    menu.AddAttribute(4, "Items", menuItems);
                    menu.CloseComponent();
                }));
                items.CloseComponent();

                // Continues numbering from 4 rather than 3. Sequence numbers only need to be
                // unique and fixed within this lambda, so the gap does no harm.
                items.OpenComponent<DxGridLayoutItem>(4);
                items.AddAttribute(5, "CssClass", "DetailViewSeparatorColumn");
                items.AddAttribute(6, "Column", 1);
                items.AddAttribute(7, "ColumnSpan", 1);
                items.AddAttribute(8, "Template", (RenderFragment)(separator => separator.AddMarkupContent(0, "<div></div>")));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(9);
                items.AddAttribute(10, "Column", 2);
                items.AddAttribute(11, "ColumnSpan", 1);
                items.AddAttribute(12, "Template", (RenderFragment)(content =>
                {
                    // The loader is rendered next to the form, not in place of it, so the form
                    // stays in the tree while IsLoading is true.
                    content.OpenComponent<Loader.Loader>(0);
                    content.AddAttribute(1, "IsLoading", IsLoading);
                    content.CloseComponent();
                    content.OpenComponent<EditForm>(2);
                    content.AddAttribute(3, "class", "mb-3");
                    content.AddAttribute(4, "Model", model);
                    // The EditContext passed in by EditForm is not used; the form content reads
                    // the active objects directly.
                    content.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                    {
                        form.OpenComponent<DxGridLayout>(0);
                        form.AddAttribute(1, "RowSpacing", "20px");
                        form.AddAttribute(2, "ColumnSpacing", "20px");
                        form.AddAttribute(3, "Rows", (RenderFragment)(rows =>
                        {
                            rows.OpenComponent<DxGridLayoutRow>(0);
                            rows.AddAttribute(1, "Height", "auto");
                            rows.CloseComponent();
                        }));
                        form.AddAttribute(4, "Items", (RenderFragment)(formItems =>
                        {
                            formItems.OpenComponent<DxGridLayoutItem>(0);
                            formItems.AddAttribute(1, "Row", 0);
                            formItems.AddAttribute(2, "Template", (RenderFragment)(template =>
                            {
                                template.OpenElement(0, "h3");
                                template.AddAttribute(1, "class", "wizard-title");
                                template.AddContent(2, title);
                                template.CloseElement();
                                template.OpenComponent<DxFormLayout>(3);
                                template.AddAttribute(4, "CaptionPosition", CaptionPosition.Vertical);
                                template.AddAttribute(5, "CssClass", "w-100");
                                template.AddAttribute(6, "Data", model);
                                template.AddAttribute(7, "ChildContent", formContent);
                                template.CloseComponent();
                            }));
                            formItems.CloseComponent();
                        }));
                        form.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one menu item per tab, all from the same call site inside the loop. The item whose
        /// Id matches the active tab gets the "active-scheda" class.
        /// </summary>
        private void RenderSchedeMenuItems(RenderTreeBuilder builder)
        {
            foreach (var scheda in Schede)
            {
                builder.OpenComponent<DxMenuItem>(0);
                builder.AddAttribute(1, "CssClass", ActiveScheda.Id == scheda.Id ? "active-scheda" : "");
                // The foreach variable is captured per iteration, so each click passes its own tab
                // to ChangeModel. Creating the callback with this as receiver lets the component
                // re-render once the handler finishes.
                builder.AddAttribute(2, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, () => ChangeModel(scheda)));
                builder.AddAttribute(3, "TextTemplate", (RenderFragment<IMenuItemInfo>)(context => MenuItemText(scheda.Title)));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Emits the active tab's entries. Highlighting compares NrIndividuale rather than object
        /// identity, so any entries sharing a NrIndividuale with the active one are all
        /// highlighted.
        /// </summary>
        private void RenderDettagliMenuItems(RenderTreeBuilder builder)
        {
            foreach (var schedaDettaglio in ActiveScheda.ModelDetail)
            {
                builder.OpenComponent<DxMenuItem>(0);
                builder.AddAttribute(1, "CssClass", ActiveSchedaDettaglio.Model.NrIndividuale == schedaDettaglio.Model.NrIndividuale ? "active-scheda" : "");
                builder.AddAttribute(2, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, () => ChangeDetailModel(schedaDettaglio)));
                builder.AddAttribute(3, "TextTemplate", (RenderFragment<IMenuItemInfo>)(context => MenuItemText(schedaDettaglio.Title)));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Wraps a menu title in a span with text-wrap so long date-range titles wrap inside the
        /// narrow 20% menu column.
        /// </summary>
        private static RenderFragment MenuItemText(string title) => builder =>
        {
            builder.OpenElement(0, "span");
            builder.AddAttribute(1, "class", "dxbl-menu-item-text text-wrap");
            builder.AddContent(2, title);
            builder.CloseElement();
        };

        /// <summary>
        /// Fills the first form from ActiveScheda.Model. The getter and setter lambdas read
        /// ActiveScheda at render time, so the same fragments follow the tab selection. ColSpanMd
        /// sets how wide each item is in the form layout.
        /// </summary>
        private void RenderIndirizzoNucleo(RenderTreeBuilder builder)
        {
            // Captions come from CustomUtils.GetDisplayName with a trailing space appended. If it
            // returns null, string concatenation leaves just " ".
            AddFormItem(builder, 3, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("FENucleo") + " ",
                WholeNumberInput("feNucleo", () => ActiveScheda.Model.FENucleo, value => ActiveScheda.Model.FENucleo = value, () => ActiveScheda.Model.FENucleo));
            AddFormItem(builder, 3, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("Consolato") + " ",
                DisabledTextBox("consolato", () => ActiveScheda.Model.Consolato, value => ActiveScheda.Model.Consolato = value, () => ActiveScheda.Model.Consolato));
            AddFormItem(builder, 3, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("ProvinciaContea") + " ",
                DisabledTextBox("provinciaContea", () => ActiveScheda.Model.ProvinciaContea, value => ActiveScheda.Model.ProvinciaContea = value, () => ActiveScheda.Model.ProvinciaContea));
            AddFormItem(builder, 3, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("Presso") + " ",
                DisabledTextBox("presso", () => ActiveScheda.Model.Presso, value => ActiveScheda.Model.Presso = value, () => ActiveScheda.Model.Presso));
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("Indirizzo") + " ",
                DisabledTextBox("indirizzo", () => ActiveScheda.Model.Indirizzo, value => ActiveScheda.Model.Indirizzo = value, () => ActiveScheda.Model.Indirizzo));
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("Civico") + " ",
                DisabledTextBox("civico", () => ActiveScheda.Model.Civico, value => ActiveScheda.Model.Civico = value, () => ActiveScheda.Model.Civico));
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("CAP") + " ",
                DisabledTextBox("cap", () => ActiveScheda.Model.CAP, value => ActiveScheda.Model.CAP = value, () => ActiveScheda.Model.CAP));
            // The foreign comune uses ComuneIndirizzo, fetched in ChangeModel, and the combo is
            // restricted to TipoComune.Estero. With id 0 it binds to an empty filter.
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("IDComuneEstero") + " ", combo =>
            {
                combo.OpenComponent<ComuniComboBox>(0);
                combo.AddAttribute(1, "BindedValue", (int?)ComuneIndirizzo.Codice);
                combo.AddAttribute(2, "BindedText", ComuneIndirizzo.Descrizione);
                combo.AddAttribute(3, "ComuneEnum", TipoComune.Estero);
                combo.AddAttribute(4, "InputId", "comuneIndirizzo");
                combo.AddAttribute(5, "IsEnabled", false);
                combo.CloseComponent();
            });
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>("Stato") + " ",
                DisabledTextBox("stato", () => ActiveScheda.Model.Stato, value => ActiveScheda.Model.Stato = value, () => ActiveScheda.Model.Stato));
        }

        /// <summary>
        /// Splits the detail form into an enrolment group and a cancellation group, each in its own
        /// region. Both go through AddFormGroup, so its fixed sequence numbers do not collide.
        /// </summary>
        private void RenderDateIscrizione(RenderTreeBuilder builder)
        {
            AddFormGroup(builder, 0, "Iscrizione", RenderIscrizione);
            AddFormGroup(builder, 1, "Cancellazione", RenderCancellazione);
        }

        /// <summary>
        /// Reads ActiveSchedaDettaglio.Model at render time, so clicking an entry or switching tab
        /// changes every field shown here.
        /// </summary>
        private void RenderIscrizione(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("NrIndividuale") + " ",
                WholeNumberInput("nrIndividuale", () => ActiveSchedaDettaglio.Model.NrIndividuale, value => ActiveSchedaDettaglio.Model.NrIndividuale = value, () => ActiveSchedaDettaglio.Model.NrIndividuale));
            // Date captions use ?? "" instead of appending a space, so a missing display name
            // yields an empty caption.
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IscrizioneData") ?? "",
                DisabledDateEdit("dataIscrizione", () => ActiveSchedaDettaglio.Model.IscrizioneData, value => ActiveSchedaDettaglio.Model.IscrizioneData = value, () => ActiveSchedaDettaglio.Model.IscrizioneData));
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IscrizioneMotivo") + " ",
                DisabledTextBox("iscrizioneMotivo", () => ActiveSchedaDettaglio.Model.IscrizioneMotivo, value => ActiveSchedaDettaglio.Model.IscrizioneMotivo = value, () => ActiveSchedaDettaglio.Model.IscrizioneMotivo));
            AddFormItem(builder, 12, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IscrizioneIniziativa") + " ",
                DisabledTextBox("iscrizioneIniziativa", () => ActiveSchedaDettaglio.Model.IscrizioneIniziativa, value => ActiveSchedaDettaglio.Model.IscrizioneIniziativa = value, () => ActiveSchedaDettaglio.Model.IscrizioneIniziativa));
            AddFormItem(builder, 12, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IndividuazioneComune") + " ",
                DisabledTextBox("individuazioneComune", () => ActiveSchedaDettaglio.Model.IndividuazioneComune, value => ActiveSchedaDettaglio.Model.IndividuazioneComune = value, () => ActiveSchedaDettaglio.Model.IndividuazioneComune));
            // Unlike the foreign comune combo, this one passes no ComuneEnum, and its value comes
            // from ComuneProvenienza fetched in ChangeDetailModel.
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IDComuneProvenienza") + " ", combo =>
            {
                combo.OpenComponent<ComuniComboBox>(0);
                combo.AddAttribute(1, "BindedValue", (int?)ComuneProvenienza.Codice);
                combo.AddAttribute(2, "BindedText", ComuneProvenienza.Descrizione);
                combo.AddAttribute(3, "InputId", "comuneProvenienza");
                combo.AddAttribute(4, "IsEnabled", false);
                combo.CloseComponent();
            });
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IscrizioneProtocollo") + " ",
                DisabledTextBox("protocolloIscrizione", () => ActiveSchedaDettaglio.Model.IscrizioneProtocollo, value => ActiveSchedaDettaglio.Model.IscrizioneProtocollo = value, () => ActiveSchedaDettaglio.Model.IscrizioneProtocollo));
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IscrizioneDataPerfezionamento") ?? "",
                DisabledDateEdit("dataIscrizionePerfez", () => ActiveSchedaDettaglio.Model.IscrizioneDataPerfezionamento, value => ActiveSchedaDettaglio.Model.IscrizioneDataPerfezionamento = value, () => ActiveSchedaDettaglio.Model.IscrizioneDataPerfezionamento));
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("IscrizioneAnno") + " ",
                WholeNumberInput("iscrizioneAnno", () => ActiveSchedaDettaglio.Model.IscrizioneAnno, value => ActiveSchedaDettaglio.Model.IscrizioneAnno = value, () => ActiveSchedaDettaglio.Model.IscrizioneAnno));
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("AnnoEspatrio") + " ",
                WholeNumberInput("annoEspatrio", () => ActiveSchedaDettaglio.Model.AnnoEspatrio, value => ActiveSchedaDettaglio.Model.AnnoEspatrio = value, () => ActiveSchedaDettaglio.Model.AnnoEspatrio));
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("DataArrivoCircoscrizione") ?? "",
                DisabledDateEdit("dataCircoscrizione", () => ActiveSchedaDettaglio.Model.DataArrivoCircoscrizione, value => ActiveSchedaDettaglio.Model.DataArrivoCircoscrizione = value, () => ActiveSchedaDettaglio.Model.DataArrivoCircoscrizione));
        }

        /// <summary>
        /// Cancellation fields stay empty for an active entry, since its CancellationData and
        /// related values are unset and the inputs show an empty NullText.
        /// </summary>
        private void RenderCancellazione(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("CancellazioneData") ?? "",
                DisabledDateEdit("dataCancellazione", () => ActiveSchedaDettaglio.Model.CancellazioneData, value => ActiveSchedaDettaglio.Model.CancellazioneData = value, () => ActiveSchedaDettaglio.Model.CancellazioneData));
            AddFormItem(builder, 6, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("CancellazioneMotivo") + " ",
                DisabledTextBox("cancellazioneMotivo", () => ActiveSchedaDettaglio.Model.CancellazioneMotivo, value => ActiveSchedaDettaglio.Model.CancellazioneMotivo = value, () => ActiveSchedaDettaglio.Model.CancellazioneMotivo));
            AddFormItem(builder, 12, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("CancellazioneIniziativa") + " ",
                DisabledTextBox("cancellazioneIniziativa", () => ActiveSchedaDettaglio.Model.CancellazioneIniziativa, value => ActiveSchedaDettaglio.Model.CancellazioneIniziativa = value, () => ActiveSchedaDettaglio.Model.CancellazioneIniziativa));
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("CancellazioneProtocollo") + " ",
                DisabledTextBox("cancellazioneProtocollo", () => ActiveSchedaDettaglio.Model.CancellazioneProtocollo, value => ActiveSchedaDettaglio.Model.CancellazioneProtocollo = value, () => ActiveSchedaDettaglio.Model.CancellazioneProtocollo));
            AddFormItem(builder, 4, CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>("CancellazioneDataPerfezionamento") ?? "",
                DisabledDateEdit("dataCancellazionePerfez", () => ActiveSchedaDettaglio.Model.CancellazioneDataPerfezionamento, value => ActiveSchedaDettaglio.Model.CancellazioneDataPerfezionamento = value, () => ActiveSchedaDettaglio.Model.CancellazioneDataPerfezionamento));
        }

        /// <summary>
        /// Wraps a group in a region so callers can add several groups from the same method. The
        /// region parameter must differ between groups emitted by one call site.
        /// </summary>
        private static void AddFormGroup(RenderTreeBuilder builder, int region, string caption, RenderFragment content)
        {
            builder.OpenRegion(region);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(3, "Caption", caption);
            builder.AddAttribute(4, "ColSpanMd", 6);
            builder.AddAttribute(5, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds one captioned layout item. The layout's context object is ignored and the given
        /// fragment is always rendered as the item content.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int colSpanMd, string caption, RenderFragment content)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "ColSpanMd", colSpanMd);
            builder.AddAttribute(2, "Caption", caption);
            // DxFormLayoutItem expects a RenderFragment<object>, so the plain fragment is adapted
            // by a lambda that discards its argument.
            builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a disabled text box bound to one model property. The getter runs when the
        /// fragment renders, so it shows the current value. TextChanged and TextExpression are
        /// still supplied to complete the binding the editor expects inside the EditForm, even
        /// though the box cannot be edited.
        /// </summary>
        private RenderFragment DisabledTextBox(string inputId, Func<string> getText, Action<string> setText, Expression<Func<string>> textExpression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddAttribute(1, "Enabled", false);
            builder.AddAttribute(2, "InputId", inputId);
            builder.AddAttribute(3, "Text", getText());
            builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
            builder.AddAttribute(5, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Same pattern for int properties, with a numeric whole-number mask. NullText is empty, so
        /// nothing shows when the editor has no value.
        /// </summary>
        private RenderFragment WholeNumberInput(string inputId, Func<int> getValue, Action<int> setValue, Expression<Func<int>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<int>>(0);
            builder.AddAttribute(1, "NullText", "");
            builder.AddAttribute(2, "Enabled", false);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(5, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(6, "Value", getValue());
            builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<int>(this, setValue));
            builder.AddAttribute(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Generic over the date type, so one helper serves both DateTime fields such as
        /// IscrizioneData and nullable ones such as CancellazioneData, which the title code checks
        /// with HasValue.
        /// </summary>
        private RenderFragment DisabledDateEdit<T>(string inputId, Func<T> getDate, Action<T> setDate, Expression<Func<T>> dateExpression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<T>>(0);
            builder.AddAttribute(1, "ShowDropDownButton", false);
            // Marks calendar dates before year 1800 as disabled; the drop-down button is hidden
            // and the editor is disabled as well.
            builder.AddAttribute(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "Enabled", false);
            builder.AddAttribute(6, "InputId", inputId);
            builder.AddAttribute(7, "Date", getDate());
            builder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<T>(this, setDate));
            builder.AddAttribute(9, "DateExpression", dateExpression);
            builder.CloseComponent();
        };
    }
}
