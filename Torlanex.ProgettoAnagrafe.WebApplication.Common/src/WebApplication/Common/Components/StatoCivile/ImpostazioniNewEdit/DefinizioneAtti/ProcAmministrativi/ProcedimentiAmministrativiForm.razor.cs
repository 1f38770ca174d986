/*
 * Blazor form for viewing, creating and editing one administrative procedure (ProcedimentoDTO)
 * through the REST API. On initialization an existing record is loaded by GetData and its phase
 * rows are rebuilt by RiempiFasiMantenendoDettagli. A new record is seeded with one blank detail
 * row for officials or responsible persons, depending on Modulo. Model is the working copy bound
 * to the tabs, and Element is a deep-copied snapshot used to undo edits and to choose between POST
 * and PUT in Save. SelectedTabShow and GetParameters pick the tab component and its parameters.
 * Save validates, sends the record and then raises SaveData and Close.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi
{
    public partial class ProcedimentiAmministrativiForm : ComponentBase
    {
        [Inject]
        private
            RestAPI Apis
        { get; set; } = default!;

        /// <summary>
        /// Working copy edited by the UI; GetData, OnItemUpdating and HandleEdit replace it as a
        /// whole, so never keep a reference to an old instance.
        /// </summary>
        public ProcedimentoDTO Model = new ProcedimentoDTO();

        [Parameter]
        public List<ProcedimentoRowDTO> OrderedData { get; set; } = new List<ProcedimentoRowDTO>();
        [Parameter]
        public ProcedimentoRowDTO? Selected { get; set; }
        [Parameter]
        public TipoModulo Modulo { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public KeyValuePair<int, string> SelectedTab { get; set; }

        protected string Title { get; set; } = "Procedimento";
        /// <summary>
        /// Snapshot of the loaded record, built from JSON deep copies so later edits to Model's
        /// lists never reach it; for a new record it stays this instance, which makes Save choose
        /// POST.
        /// </summary>
        protected ProcedimentoDTO Element = new ProcedimentoDTO();
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public bool IsTableExpanded { get; set; } = false;

        /// <summary>
        /// Fasi and FasiTitles are rebuilt together by RiempiFasi, one title per phase row, and are
        /// only passed to the Pratiche tab.
        /// </summary>
        protected List<FasiRowDTO> Fasi { get; set; } = new List<FasiRowDTO>();
        protected List<FasiTitleModel> FasiTitles { get; set; } = new List<FasiTitleModel>();
        public List<ProcedimentoSimpleRowDTO> TipiProcedimentoDataSource = new List<ProcedimentoSimpleRowDTO>();
        /// <summary>
        /// Set from the server for the chosen type; when false, UsaConfermaPreliminare is forced
        /// off.
        /// </summary>
        private bool IsConfermaPreliminareEnabled { get; set; } = false;

        protected bool IsInfoPopUpVisible { get; set; }
        protected string PopUpText { get; set; } = default!;

        /// <summary>
        /// Keys 1 and 2 are added in OnInitializedAsync; Dictionary.Add throws on a duplicate key,
        /// so that setup must run only once per instance.
        /// </summary>
        public Dictionary<int, string> Tabs = new Dictionary<int, string> { { 0, "Pratiche" } };

        protected override async Task OnInitializedAsync()
        {
            // An ID of 0 means a new record, which is handled like a null selection.
            if (Selected != null && Selected.ID != 0)
            {
                await GetData();
                // Must follow GetData, because it reads the Tipo and saved phase details just
                // loaded into Model.
                await RiempiFasiMantenendoDettagli();
            }
            else
            {
                IsEditing = true;
                if (Modulo == TipoModulo.StatoCivile)
                {
                    // Seeds one row with both validity dates set to now so the tab has a row to
                    // fill in; HasUfficiali rejects the row while its IDUfficialeStatoCivile is
                    // still 0.
                    Model.DettagliUfficialiStatoCivile = new List<DettaglioUfficialeStatoCivileDTO>() { new DettaglioUfficialeStatoCivileDTO() { DataInizioValidita = DateTime.Now, DataFineValidita = DateTime.Now } };
                    Model.DettagliResponsabili = new List<DettaglioResponsabileDTO>();
                }
                else
                {
                    Model.DettagliResponsabili = new List<DettaglioResponsabileDTO>() { new DettaglioResponsabileDTO() { DataInizioValidita = DateTime.Now, DataFineValidita = DateTime.Now } };
                    Model.DettagliUfficialiStatoCivile = new List<DettaglioUfficialeStatoCivileDTO>();
                }
            }

            // The type list depends on Modulo; Save also uses it to check that Model.Tipo is a
            // known code.
            List<ProcedimentoSimpleRowDTO> tipiDataSource = await Apis.Get<List<ProcedimentoSimpleRowDTO>>($"api/Procedimenti/TipiProcedimenti?Modulo={Modulo}");

            TipiProcedimentoDataSource = tipiDataSource;

            if (Modulo == TipoModulo.StatoCivile)
            {
                Tabs.Add(1, "Ufficiali Stato Civile");
            }
            else
            {
                Tabs.Add(1, "Responsabili");
            }

            Tabs.Add(2, "Vincoli");

            // Overrides any SelectedTab value passed by the parent, so the form always opens on
            // the first tab.
            SelectedTab = Tabs.First();

            await base.OnInitializedAsync();
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // The helper returns the updated model, which replaces Model before the re-render.
            Model = CustomUtils.OnItemUpdating<ProcedimentoDTO>(Model, pair);

            StateHasChanged();
        }

        private async Task OnSelectedTipoProcedimentoChanged(ProcedimentoSimpleRowDTO procedimento)
        {
            // RiempiFasi runs after the flag is settled below, so the phases are fetched using the
            // UsaConfermaPreliminare value valid for the chosen type.
            Model.Tipo = (TipiProcedimento)procedimento.Codice;

            bool usaConfermaPreliminare = await Apis.GetValueType<bool>($"/api/Procedimenti/GestionePreliminare?Tipo={procedimento.Codice}");

            IsConfermaPreliminareEnabled = usaConfermaPreliminare;

            if (!IsConfermaPreliminareEnabled)
            {
                // Keeps the flag consistent with the chosen type, so the phase request below asks
                // for the variant without preliminary confirmation.
                Model.UsaConfermaPreliminare = false;
            }

            await RiempiFasi();
        }
        /// <summary>
        /// Rebuilds the phase lists for the current Tipo and UsaConfermaPreliminare and resets
        /// DettagliPratiche to one blank detail per phase, discarding entered values; use
        /// RiempiFasiMantenendoDettagli to keep them.
        /// </summary>
        private async Task RiempiFasi()
        {
            Fasi.Clear();
            FasiTitles.Clear();

            if (Model.DettagliPratiche != null)
            {
                // Cleared in place, so any list copied from it beforehand keeps its items.
                Model.DettagliPratiche.Clear();
            }

            // A negative Tipo means no type is chosen; the lists stay empty and no request is
            // made.
            if((int)Model.Tipo < 0)
            {
                return;
            }

            List<FasiRowDTO> fasi = await Apis.Get<List<FasiRowDTO>>($"/api/Procedimenti/Fasi?Tipo={(int)Model.Tipo}&ConfermaPreliminare={Model.UsaConfermaPreliminare}");

            Fasi = fasi;

            if (Fasi.Count > 0)
            {
                foreach (FasiRowDTO fase in Fasi)
                {
                    if (Model.DettagliPratiche == null)
                    {
                        Model.DettagliPratiche = new List<DettaglioPraticaDTO>();
                    }

                    // The phase ID is the text before the first "-": "3 - Istruttoria" gives 3;
                    // text that is not a number or does not fit a short, such as "40000", gives 0,
                    // so several phases can share ID 0.
                    if (!short.TryParse(fase.Fase.Split("-")[0].Trim(), out var faseId))
                    {
                        faseId = 0;
                    }

                    FasiTitles.Add(new FasiTitleModel() { FaseId = faseId, FaseTitle = fase.Fase, AppIOTitle = fase.DettagliAppIO });
                    Model.DettagliPratiche.Add(new DettaglioPraticaDTO() { Fase = faseId });
                }
            }
        }

        private async Task RiempiFasiMantenendoDettagli()
        {
            // Copies the items before RiempiFasi clears DettagliPratiche; without this copy the
            // saved details would be lost.
            List<DettaglioPraticaDTO> salvati = new List<DettaglioPraticaDTO>(Model.DettagliPratiche ?? new List<DettaglioPraticaDTO>());

            await RiempiFasi();

            if (Model.DettagliPratiche == null)
            {
                return;
            }

            for (int i = 0; i < Model.DettagliPratiche.Count; i++)
            {
                // Matches saved details to the new phases by Fase ID; removing each match means
                // duplicate IDs such as two 0 phases take different saved rows in order.
                DettaglioPraticaDTO? salvato = salvati.Find(d => d.Fase == Model.DettagliPratiche[i].Fase);
                if (salvato != null)
                {
                    // Phases without a saved match keep their blank detail, and saved details
                    // whose phase is no longer returned are dropped.
                    Model.DettagliPratiche[i] = salvato;
                    salvati.Remove(salvato);
                }
            }
        }

        /// <summary>
        /// Deep copy by a System.Text.Json round trip, so the result shares no list or item objects
        /// with the source; only members that serializer handles by default are copied, and null
        /// gives an empty list.
        /// </summary>
        private static List<T> CopiaLista<T>(List<T>? lista)
        {
            if (lista == null)
            {
                return new List<T>();
            }

            return System.Text.Json.JsonSerializer.Deserialize<List<T>>(System.Text.Json.JsonSerializer.Serialize(lista)) ?? new List<T>();
        }

        private async Task OnConfermaPreliminareChange(bool isChecked)
        {
            Model.UsaConfermaPreliminare = isChecked;
            // Toggling changes which phases apply, so the phase details are rebuilt and cleared.
            await RiempiFasi();
        }

        private async Task GetData()
        {
            IsLoading = true;

            // Callers check that Selected is not null first; a null response yields an empty DTO
            // instead of a null Model.
            ProcedimentoDTO data = await Apis.Get<ProcedimentoDTO>($"api/Procedimenti/{Selected.ID}") ?? new ProcedimentoDTO();

            Model = data;

            // Only the properties listed here are snapshotted, and Modulo comes from the component
            // parameter rather than the loaded data; HandleEdit restores the same set.
            Element = new ProcedimentoDTO()
            {
                ID = data.ID,
                Descrizione = data.Descrizione,
                AppIOIDChiaveServizio = data.AppIOIDChiaveServizio,
                DettagliPratiche = CopiaLista(data.DettagliPratiche),
                DettagliResponsabili = CopiaLista(data.DettagliResponsabili),
                DettagliUfficialiStatoCivile = CopiaLista(data.DettagliUfficialiStatoCivile),
                Disattivo = data.Disattivo,
                MaxGiorni = data.MaxGiorni,
                Modulo = Modulo,
                PreavvisoRigettoPraticaGiorni = data.PreavvisoRigettoPraticaGiorni,
                PreavvisoRigettoPraticaPraticheCertificazioneCodice = data.PreavvisoRigettoPraticaPraticheCertificazioneCodice,
                ProcedimentiVincoli = CopiaLista(data.ProcedimentiVincoli),
                Tipo = data.Tipo,
                UsaConfermaPreliminare = data.UsaConfermaPreliminare,
                UsaNotificaComuneWEB = data.UsaNotificaComuneWEB,
                UsaNotificaFilo = data.UsaNotificaFilo,
                UsaNotificaPEInforma = data.UsaNotificaPEInforma,
            };

            Title = "Procedimenti - " + Model.Descrizione;

            IsLoading = false;
        }

        protected bool IsLast()
        {
            // OrderedData must not be empty, since Last and First throw on an empty list; a
            // selection absent from the list matches neither end.
            return OrderedData.Last()?.ID == Selected?.ID;
        }

        protected bool IsFirst()
        {
            return OrderedData.First()?.ID == Selected?.ID;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // Moving past either end gives an out-of-range index. The navigation buttons are
            // hidden at the first and last record to prevent this. A new record is not in the
            // list, and PREV from it is ignored.
            int currentIndex = OrderedData.FindIndex((d) => { return d.ID == Selected?.ID; });
            // From index 2, NEXT gives 3 and PREV gives 1.
            int nextIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;
            if (nextIndex < 0)
                return;

            // Changes the ID on the parent's Selected object in place, so the parent also sees the
            // newly shown record.
            Selected.ID = OrderedData[nextIndex].ID;

            await GetData();
            // GetData replaces Model, so the phase rows must be rebuilt for the new record's type.
            await RiempiFasiMantenendoDettagli();

            IsLoading = false;

            StateHasChanged();
        }

        protected void HandleTableExpanded(bool isExpanded)
        {
            IsTableExpanded = isExpanded;
        }
        /// <summary>
        /// Three cases: outside edit mode it enters edit mode; while editing an existing record it
        /// cancels by restoring Model from deep copies of Element and leaves edit mode; while
        /// editing a new record it closes the form.
        /// </summary>
        protected async Task HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;

                return;
            }

            if (Selected != null && Selected.ID != 0)
            {
                // Copies the lists again, so a second edit and cancel still leaves Element
                // unchanged.
                Model = new ProcedimentoDTO
                {
                    ID = Element.ID,
                    Descrizione = Element.Descrizione,
                    AppIOIDChiaveServizio = Element.AppIOIDChiaveServizio,
                    DettagliPratiche = CopiaLista(Element.DettagliPratiche),
                    DettagliResponsabili = CopiaLista(Element.DettagliResponsabili),
                    DettagliUfficialiStatoCivile = CopiaLista(Element.DettagliUfficialiStatoCivile),
                    Disattivo = Element.Disattivo,
                    MaxGiorni = Element.MaxGiorni,
                    Modulo = Modulo,
                    PreavvisoRigettoPraticaGiorni = Element.PreavvisoRigettoPraticaGiorni,
                    PreavvisoRigettoPraticaPraticheCertificazioneCodice = Element.PreavvisoRigettoPraticaPraticheCertificazioneCodice,
                    ProcedimentiVincoli = CopiaLista(Element.ProcedimentiVincoli),
                    Tipo = Element.Tipo,
                    UsaConfermaPreliminare = Element.UsaConfermaPreliminare,
                    UsaNotificaComuneWEB = Element.UsaNotificaComuneWEB,
                    UsaNotificaFilo = Element.UsaNotificaFilo,
                    UsaNotificaPEInforma = Element.UsaNotificaPEInforma,
                };

                IsEditing = false;

                return;
            }

            await Close.InvokeAsync();
        }

        public async Task Save(EditContext context)
        {
            // Set before the checks so the saved record always carries the form's module.
            Model.Modulo = Modulo;

            if (Modulo == TipoModulo.StatoCivile && !HasUfficiali())
            {
                PopUpText = "E' necessario indicare almeno un Ufficiale di Stato Civile";
                IsInfoPopUpVisible = true;
                return;
            }

            if (Modulo != TipoModulo.StatoCivile && !HasResponsabili())
            {
                PopUpText = "E' necessario indicare almeno un Responsabile";
                IsInfoPopUpVisible = true;
                return;
            }

            // Model.Tipo must equal a Codice from the loaded list; for example, a Tipo of -1 left
            // from no selection finds nothing and blocks the save.
            ProcedimentoSimpleRowDTO? tipoSelected = TipiProcedimentoDataSource.Find(x => x.Codice == (int)Model.Tipo);

            if (tipoSelected is null)
            {
                PopUpText = "E' necessario selezionare un Tipo di procedimento";
                IsInfoPopUpVisible = true;
                return;
            }

            IsLoading = true;

            // Element.ID is 0 only for a record that was never loaded, so new records are posted
            // and loaded ones are updated with PUT.
            if (Element.ID == 0)
            {
                await Apis.Post<ProcedimentoDTO, ProcedimentoDTO>("api/Procedimenti", Model);
            }
            else
            {
                await Apis.Put<ProcedimentoDTO, ProcedimentoDTO>("api/Procedimenti", Model);
            }

            IsLoading = false;

            // The server's response is not used; the parent gets the local Model, and Close runs
            // only after the save completes.
            await SaveData.InvokeAsync(Model);
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Returns false for StatoCivile when there are no official rows, and for any module when a
        /// row still has IDUfficialeStatoCivile 0; rows with IDs {5, 0} fail, and other modules
        /// with no rows pass.
        /// </summary>
        private bool HasUfficiali()
        {
            if (Modulo == TipoModulo.StatoCivile)
            {
                if (Model.DettagliUfficialiStatoCivile == null || Model.DettagliUfficialiStatoCivile.Count == 0)
                {
                    return false;
                }
            }

            if (Model.DettagliUfficialiStatoCivile != null && Model.DettagliUfficialiStatoCivile.Count > 0)
            {
                bool flagResponsabile = true;

                foreach (var item in Model.DettagliUfficialiStatoCivile)
                {
                    if (item.IDUfficialeStatoCivile == 0)
                    {
                        flagResponsabile = false;
                    }
                }
                return flagResponsabile;
            }
            return true;
        }

        /// <summary>
        /// Mirrors HasUfficiali for DettagliResponsabili and IDResponsabileArea, with the emptiness
        /// check applied to every module except StatoCivile.
        /// </summary>
        private bool HasResponsabili()
        {
            if (Modulo != TipoModulo.StatoCivile)
            {
                if (Model.DettagliResponsabili == null || Model.DettagliResponsabili.Count == 0)
                {
                    return false;
                }
            }

            if (Model.DettagliResponsabili != null && Model.DettagliResponsabili.Count > 0)
            {
                bool flagResponsabile = true;

                foreach (var item in Model.DettagliResponsabili)
                {
                    if (item.IDResponsabileArea == 0)
                    {
                        flagResponsabile = false;
                    }
                }
                return flagResponsabile;
            }

            return true;
        }
        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected;
            StateHasChanged();
        }

        /// <summary>
        /// Resolves the tab component by full type name; without an assembly name, Type.GetType
        /// searches only the calling assembly and the core library, and unknown keys fall back to
        /// the Pratiche view.
        /// </summary>
        private Type SelectedTabShow()
        {
            string baseInterface = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi.TV";


            switch (SelectedTab.Key)
            {
                case 0:
                    return Type.GetType($"{baseInterface}.PraticheTableView")!;
                case 1:
                    return Type.GetType($"{baseInterface}.UfficialiResponsabiliTableView")!;
                case 2:
                    return Type.GetType($"{baseInterface}.VincoliTableView")!;
                default:
                    return Type.GetType($"{baseInterface}.PraticheTableView")!;
            }
        }

        /// <summary>
        /// Keys must match the parameter names of the chosen tab component. The Pratiche tab also
        /// receives the phase lists and sees every module other than StatoCivile as Anagrafe, while
        /// the other tabs get Modulo unchanged.
        /// </summary>
        private IDictionary<string, object> GetParameters()
        {
            if (SelectedTab.Key == 0)
            {
                return new Dictionary<string, object>
            {
                {"ProcedimentoModel", Model },
                {"IsEditing", IsEditing },
                { "Modulo", Modulo == TipoModulo.StatoCivile ? Modulo : TipoModulo.Anagrafe },
                { "Fasi", Fasi },
                { "FasiTitles", FasiTitles },
            };
            }

            else
            {
                return new Dictionary<string, object>
                {
                    {"ProcedimentoModel", Model },
                    {"IsEditing", IsEditing },
                    { "Modulo", Modulo }
                };
            }
        }
    }
}
