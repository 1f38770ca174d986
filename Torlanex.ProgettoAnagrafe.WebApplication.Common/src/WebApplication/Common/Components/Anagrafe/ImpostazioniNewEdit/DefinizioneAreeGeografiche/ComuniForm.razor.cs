/*
 * Shows one municipality record (ComuniDTO) in a DevExpress window and lets the user view it, edit
 * it, step to the previous or next row, and manage its linked rubrica entries. GetComune loads the
 * record from the REST API, keeps the reply as the editable Model and a field-by-field copy as
 * Element, and fills the picker values. HandleEdit switches edit mode on and, when used as cancel,
 * rebuilds Model from Element. The input handlers write into Model and clear the matching entries
 * in the shared ValidationMessageStore, which Save fills before it posts a new record or puts an
 * existing one. BuildRenderTree and BuildFormLayout draw everything from this shared state.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.Blazor.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;

/// <summary>
/// The whole UI comes from the BuildRenderTree override below, so every element and component is
/// opened and closed by hand on a RenderTreeBuilder, and each Open call needs its matching Close on
/// the same builder.
/// </summary>
public class ComuniForm : ComponentBase
{
    /// <summary>
    /// Passed to the DxWindow as Visible, and updated from the window's VisibleChanged callback.
    /// </summary>
    [Parameter]
    public bool IsVisible { get; set; }
    /// <summary>
    /// Row chosen by the parent, of which only Codice is read: a non-zero code makes
    /// OnInitializedAsync load that record, while null or code 0 opens a blank new record. Navigate
    /// writes a new Codice into this same object, so the parent's instance changes too.
    /// </summary>
    [Parameter]
    public ComuniRowDTO Selected { get; set; } = new ComuniRowDTO();
    /// <summary>
    /// Rows in the order used by the previous and next arrows. The arrows are drawn only when it
    /// has items, and Navigate finds the current record in it by Codice; this component reads the
    /// list and never changes it.
    /// </summary>
    [Parameter]
    public List<ComuniRowDTO> OrderedData { get; set; } = new List<ComuniRowDTO>();
    /// <summary>
    /// Raised by the back button, by cancelling a new record in HandleEdit, and after a successful
    /// Save.
    /// </summary>
    [Parameter]
    public EventCallback Close { get; set; }
    /// <summary>
    /// Raised at the end of Save, after the POST or PUT has completed and after Close has been
    /// raised.
    /// </summary>
    [Parameter]
    public EventCallback SaveData { get; set; }
    /// <summary>
    /// Selects the variant of the form. TipoComune.Comune shows the Provincia picker, makes Istat
    /// required and shows the Estinto group; any other value shows the Stato picker instead, and
    /// TerritorioEstero also makes GetComune and HandleEdit fill SelectedStato.
    /// </summary>
    [Parameter]
    public TipoComune ComuneTipo { get; set; } = TipoComune.Tutti;
    /// <summary>
    /// REST client injected by the framework; every load, save and delete in this component goes
    /// through its Get, Post, Put and Delete methods.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    /// <summary>
    /// Rubrica entries linked to the loaded record, fetched by GetComune and by HandleEdit and
    /// shown in the rubriche grid; no request fills it while Element.Codice is 0.
    /// </summary>
    public List<RubricaRowDTO> DataSourceRubriche { get; set; } = new List<RubricaRowDTO>();
    /// <summary>
    /// A second list built by spreading the same entries, handed to RubricheForm as its navigation
    /// order; the items are shared but the lists are separate objects.
    /// </summary>
    public List<RubricaRowDTO> OrderedDataRubriche { get; set; } = new List<RubricaRowDTO>();

    /// <summary>
    /// Snapshot of the record as last loaded. GetComune builds it as a field-by-field copy of the
    /// reply, so edits made through Model never reach it, and HandleEdit copies it back into Model
    /// when editing is cancelled. Its Codice also decides whether the rubriche grid is drawn and is
    /// the Id given to RubricheForm.
    /// </summary>
    private ComuniDTO Element { get; set; } = new ComuniDTO();

    /// <summary>
    /// Created once in OnInitializedAsync from the Model instance that exists then, and passed to
    /// the EditForm; assigning a new object to Model later does not create a new context.
    /// </summary>
    private EditContext _editContext;
    /// <summary>
    /// Holds the required-field messages added by Save. They stay until a handler clears that field
    /// or HandleEdit clears them all, and while any remain the EditForm treats the form as invalid.
    /// </summary>
    private ValidationMessageStore _messageStore;
    /// <summary>
    /// The object the form edits and Save sends. For an existing record it is the API reply itself
    /// after GetComune, and a fresh copy of Element after a cancelled edit.
    /// </summary>
    protected ComuniDTO Model { get; set; } = new ComuniDTO();
    /// <summary>
    /// Shown in the header; GetComune replaces this default with the type and description of the
    /// loaded record.
    /// </summary>
    protected string Title { get; set; } = "Comuni";

    /// <summary>
    /// Decides whether the inputs are enabled and whether the required markers, the
    /// DataAnnotationsValidator, the confirm and cancel buttons and the overlay classes are drawn.
    /// A new record starts with it set.
    /// </summary>
    public bool IsEditing { get; set; }
    /// <summary>
    /// The four Selected properties give the pickers their displayed text and value. They start as
    /// empty objects, and the handlers reset them to empty objects rather than null, because
    /// BuildFormLayout reads members such as SelectedTribunale.Descrizione directly.
    /// </summary>
    public ComuniDTO SelectedComuneAttuale { get; set; } = new ComuniDTO();
    public ComuniDTO SelectedTribunale { get; set; } = new ComuniDTO();
    public StatoDTO SelectedStato { get; set; } = new StatoDTO();
    public ProvinciaRowDTO SelectedProvincia { get; set; } = new ProvinciaRowDTO();
    public bool IsLoading { get; set; } = false;
    /// <summary>
    /// Set only in OnInitializedAsync, when no existing record is selected; it hides the read-only
    /// Codice field and is not changed by later navigation or saving.
    /// </summary>
    public bool IsNew { get; set; } = false;
    /// <summary>
    /// Together with a non-null ElementRubrica, decides whether RubricheForm is rendered;
    /// HandleOpen sets it and CloseWindowRubriche clears it.
    /// </summary>
    public bool IsRubricaWindowVisible { get; set; }
    /// <summary>
    /// Row passed to RubricheForm as Selected; HandleOpen fills only its ID, which is 0 when a new
    /// entry is being created.
    /// </summary>
    public RubricaRowDTO ElementRubrica { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // The context and its message store are created before any await, so they already exist
        // for the first render, which Blazor can run while GetComune is still waiting on the API.
        _editContext = new EditContext(Model);
        _messageStore = new ValidationMessageStore(_editContext);

        // A selected row with a non-zero Codice is an existing record and is loaded; a null row or
        // code 0 means a new record, which opens in edit mode with the blank Model.
        if (Selected != null && Selected.Codice != 0)
        {
            await GetComune();
        }
        else
        {
            IsNew = true;
            IsEditing = true;
        }

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Handler for the DxFormLayout ItemUpdating event: the field name and value in pair are
    /// applied through CustomUtils.OnItemUpdating, whose result becomes the new Model, and the
    /// component re-renders to show it.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating<ComuniDTO>(Model, pair);
        StateHasChanged();
    }

    /// <summary>
    /// Used by the back button. The task from InvokeAsync is not awaited, so this method returns
    /// without waiting for the parent's handler.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// Wired both to the header's edit action and to the cancel button. Outside edit mode it only
    /// switches editing on. In edit mode it acts as cancel: an existing record is restored from
    /// Element and shown read-only again, while a new record has nothing to restore and the window
    /// is closed instead.
    /// </summary>
    public async Task HandleEdit()
    {
        if (IsEditing == false)
        {
            IsEditing = true;
        }
        else
        {
            if (Selected != null && Selected.Codice != 0)
            {
                IsLoading = true;

                // Messages from an earlier Save would otherwise still show beside the restored
                // fields and still block the next submit.
                _messageStore.Clear();
                // Model is rebuilt as a new object graph from Element rather than pointed at it,
                // so the next round of edits again leaves Element untouched and a second cancel
                // still restores the loaded values. Missing nested objects become empty DTOs
                // rather than null; Save's current-municipality check treats null and code 0
                // alike.
                Model = new ComuniDTO()
                {
                    Codice = Element.Codice,
                    CAP = Element.CAP,
                    Catasto = Element.Catasto,
                    ComuneAttuale = Element.ComuneAttuale == null ? new ComuniDTO() : new ComuniDTO()
                    {
                        Tipo = Element.ComuneAttuale.Tipo,
                        CAP = Element.ComuneAttuale.CAP,
                        Catasto = Element.ComuneAttuale.Catasto,
                        Codice = Element.ComuneAttuale.Codice,
                        DataFine = Element.ComuneAttuale.DataFine,
                        DataInizio = Element.ComuneAttuale.DataInizio,
                        Descrizione = Element.ComuneAttuale.Descrizione,
                        Estinto = Element.ComuneAttuale.Estinto,
                        Istat = Element.ComuneAttuale.Istat,
                        IdANPR = Element.ComuneAttuale.IdANPR
                    },
                    DataFine = Element.DataFine,
                    DataInizio = Element.DataInizio,
                    Descrizione = Element.Descrizione,
                    Estinto = Element.Estinto,
                    IdANPR = Element.IdANPR,
                    Istat = Element.Istat,
                    Provincia = Element.Provincia == null ? new ProvinceDTO() : new ProvinceDTO()
                    {
                        Descrizione = Element.Provincia.Descrizione,
                        IdANPR = Element.Provincia.IdANPR,
                        CodiceProvincia = Element.Provincia.CodiceProvincia,
                        ElettoraleListaAggiuntaDurata = Element.Provincia.ElettoraleListaAggiuntaDurata,
                        ElettoraleListaAggiuntaUsa = Element.Provincia.ElettoraleListaAggiuntaUsa,
                        Sigla = Element.Provincia.Sigla,
                        Regione = Element.Provincia.Regione == null ? new RegioniDTO() : new RegioniDTO()
                        {
                            Descrizione = Element.Provincia.Regione.Descrizione,
                            Codice = Element.Provincia.Regione.Codice
                        }
                    },
                    Stato = Element.Stato == null ? new StatoDTO() : new StatoDTO()
                    {
                        IdANPR = Element.Stato.IdANPR,
                        Codice = Element.Stato.Codice,
                        AccordoVotoAIRE = Element.Stato.AccordoVotoAIRE,
                        CircoscrizioneElettoraleAIRE = Element.Stato.CircoscrizioneElettoraleAIRE,
                        Cittadinanza_Femminile = Element.Stato.Cittadinanza_Femminile,
                        Cittadinanza_Generica = Element.Stato.Cittadinanza_Generica,
                        Cittadinanza_Maschile = Element.Stato.Cittadinanza_Maschile,
                        CodiceCNT = Element.Stato.CodiceCNT,
                        CodiceCatastale = Element.Stato.CodiceCatastale,
                        CodiceISO3166 = Element.Stato.CodiceISO3166,
                        CodiceISTAT_APR4 = Element.Stato.CodiceISTAT_APR4,
                        CodiceMCTC = Element.Stato.CodiceMCTC,
                        CodiceMinisteroInterno = Element.Stato.CodiceMinisteroInterno,
                        Continente = Element.Stato.Continente == null ? new ContinenteDTO() : new ContinenteDTO()
                        {
                            Codice = Element.Stato.Continente.Codice,
                            Descrizione = Element.Stato.Continente.Descrizione
                        },
                        Denominazione = Element.Stato.Denominazione,
                        LinguaReport = Element.Stato.LinguaReport,
                        TerritorioEstero = Element.Stato.TerritorioEstero
                    },
                    Tipo = Element.Tipo,
                    Tribunale = Element.Tribunale == null ? new ComuniDTO() : new ComuniDTO()
                    {
                        Tipo = Element.Tribunale.Tipo,
                        CAP = Element.Tribunale.CAP,
                        Catasto = Element.Tribunale.Catasto,
                        Codice = Element.Tribunale.Codice,
                        DataFine = Element.Tribunale.DataFine,
                        DataInizio = Element.Tribunale.DataInizio,
                        Descrizione = Element.Tribunale.Descrizione,
                        Estinto = Element.Tribunale.Estinto,
                        Istat = Element.Tribunale.Istat,
                        IdANPR = Element.Tribunale.IdANPR
                    }
                };

                // Reload the rubrica entries so the grid and the list handed to RubricheForm match
                // the server again.
                if (Element.Codice != 0)
                {
                    DataSourceRubriche = await Apis.Get<List<RubricaRowDTO>>($"{CommonEndpoints.Rubriche}/{Element.Codice}/?Tipo={TipoElementoRubrica.Comune}");

                    OrderedDataRubriche = [.. DataSourceRubriche];
                }

                // Restore the picker values from the snapshot. SelectedComuneAttuale and
                // SelectedTribunale then share the objects held by Element, while Model keeps its
                // own copies.
                if (Element.ComuneAttuale != null)
                {
                    SelectedComuneAttuale = Element.ComuneAttuale;
                }

                if (Element.Tribunale != null)
                {
                    SelectedTribunale = Element.Tribunale;
                }

                // Only code and name are kept, in a new object, so Model.Stato and SelectedStato
                // are different instances and Save's update branch will not fetch the country
                // again unless the user picks one.
                if (ComuneTipo == TipoComune.TerritorioEstero && Element.Stato != null)
                {
                    SelectedStato = new StatoDTO()
                    {
                        Codice = Element.Stato.Codice,
                        Denominazione = Element.Stato.Denominazione
                    };
                }

                // The province row for the picker is rebuilt from a fresh read by Sigla; a blank
                // or missing Sigla leaves SelectedProvincia as it was.
                if (!string.IsNullOrWhiteSpace(Element.Provincia?.Sigla))
                {
                    var respProvincia = await Apis.Get<ProvinceDTO>($"api/Province/{Element.Provincia.Sigla}");
                    SelectedProvincia = new ProvinciaRowDTO()
                    {
                        Descrizione = respProvincia.Descrizione,
                        Sigla = respProvincia.Sigla
                    };
                }

                IsEditing = false;
                IsLoading = false;
            }
            else
            {
                // A new record has no snapshot to go back to, so cancelling closes the window.
                await Close.InvokeAsync();
            }
        }

        StateHasChanged();
    }

    /// <summary>
    /// Runs through the EditForm's OnValidSubmit, which Blazor calls only after the edit context
    /// has validated, so it adds its own required-field checks to the message store and validates
    /// again. A new record (Codice 0) is POSTed and an existing one PUT to /api/Comuni; the window
    /// then closes and SaveData fires. When a check fails nothing is sent, and the messages stay
    /// until a handler clears them, which also stops later submits from reaching this method.
    /// </summary>
    public async Task Save(EditContext context)
    {
        if (string.IsNullOrWhiteSpace(Model.Descrizione))
        {
            _messageStore.Add(() => Model.Descrizione, "Il campo è obbligatorio.");
        }
        
        // Istat is required only for the Comune type, matching the asterisk drawn in
        // BuildFormLayout.
        if (ComuneTipo == TipoComune.Comune && string.IsNullOrWhiteSpace(Model.Istat))
        {
            _messageStore.Add(() => Model.Istat, "Il campo è obbligatorio.");
        }
        
        // An extinct municipality must point to its current one. Both a null reference and one
        // with Codice 0 fail, since clearing the picker leaves null and unchecking Estinto leaves
        // an empty object.
        if (Model.Estinto)
        {
            if (Model.ComuneAttuale == null || Model.ComuneAttuale.Codice == 0)
            {
                _messageStore.Add(() => Model.ComuneAttuale, "Il campo è obbligatorio.");
            }
        }

        // Validate also runs the DataAnnotationsValidator, present while editing, and returns
        // false if any store, including the messages just added, holds an entry.
        if (_editContext.Validate())
        {
            IsLoading = true;
            // Codice 0 marks a record not yet stored. The country is fetched in full by
            // SelectedStato's code and put on Model before the POST, so the request carries the
            // whole StatoDTO rather than the code-and-name pair built by HandleSelectedStato.
            if (Model?.Codice == 0)
            {
                var stato = Model;
                var respStato = await Apis.Get<StatoDTO>($"/api/Stati/{SelectedStato.Codice}");
                stato.Stato = respStato;

                await Apis.Post<ComuniDTO, ComuniDTO>($"/api/Comuni", Model);
            }
            else
            {
                // On update, the country is looked up again only when the picker has put its
                // code-and-name object on Model. This avoids an extra request when the country has
                // not changed.
                if (ReferenceEquals(Model.Stato, SelectedStato))
                {
                    var stato = Model;
                    var respStato = await Apis.Get<StatoDTO>($"/api/Stati/{SelectedStato.Codice}");
                    stato.Stato = respStato;
                }

                await Apis.Put<ComuniDTO, ComuniDTO>($"/api/Comuni", Model);
            }

            // The loader is hidden before the callbacks; Close is raised and awaited before
            // SaveData, so the parent sees the close first and the save notice second.
            IsLoading = false;
            await Close.InvokeAsync();
            await SaveData.InvokeAsync();
        }
    }

    /// <summary>
    /// Loads the record for Selected.Codice and rebuilds all state that depends on it: Element,
    /// Model, the rubrica lists, the four picker values and Title. The requests run one after
    /// another and IsLoading stays true until the last finishes. It is also the reload path after
    /// navigation, a rubrica save and a rubrica delete, and since it replaces Model with the server
    /// copy, unsaved form edits are dropped in each of those cases.
    /// </summary>
    private async Task GetComune()
    {
        IsLoading = true;
        var resp = await Apis.Get<ComuniDTO>($"{CommonEndpoints.Comuni}/Wizard/{Selected.Codice}");
        // Element is built field by field from the reply, with every nested object recreated, so
        // it shares no object with Model; a missing nested object becomes an empty DTO instead of
        // null.
        Element = new ComuniDTO()
        {
            Codice = resp.Codice,
            CAP = resp.CAP,
            Catasto = resp.Catasto,
            ComuneAttuale = resp.ComuneAttuale == null ? new ComuniDTO() : new ComuniDTO()
            {
                Tipo = resp.ComuneAttuale.Tipo,
                CAP = resp.ComuneAttuale.CAP,
                Catasto = resp.ComuneAttuale.Catasto,
                Codice = resp.ComuneAttuale.Codice,
                DataFine = resp.ComuneAttuale.DataFine,
                DataInizio = resp.ComuneAttuale.DataInizio,
                Descrizione = resp.ComuneAttuale.Descrizione,
                Estinto = resp.ComuneAttuale.Estinto,
                Istat = resp.ComuneAttuale.Istat,
                IdANPR = resp.ComuneAttuale.IdANPR
            },
            DataFine = resp.DataFine,
            DataInizio = resp.DataInizio,
            Descrizione = resp.Descrizione,
            Estinto = resp.Estinto,
            IdANPR = resp.IdANPR,
            Istat = resp.Istat,
            Provincia = resp.Provincia == null ? new ProvinceDTO() : new ProvinceDTO()
            {
                Descrizione = resp.Provincia.Descrizione,
                IdANPR = resp.Provincia.IdANPR,
                CodiceProvincia = resp.Provincia.CodiceProvincia,
                ElettoraleListaAggiuntaDurata = resp.Provincia.ElettoraleListaAggiuntaDurata,
                ElettoraleListaAggiuntaUsa = resp.Provincia.ElettoraleListaAggiuntaUsa,
                Sigla = resp.Provincia.Sigla,
                Regione = resp.Provincia.Regione == null ? new RegioniDTO() : new RegioniDTO()
                {
                    Descrizione = resp.Provincia.Regione.Descrizione,
                    Codice = resp.Provincia.Regione.Codice
                }
            },
            Stato = resp.Stato == null ? new StatoDTO() : new StatoDTO()
            {
                IdANPR = resp.Stato.IdANPR,
                Codice = resp.Stato.Codice,
                AccordoVotoAIRE = resp.Stato.AccordoVotoAIRE,
                CircoscrizioneElettoraleAIRE = resp.Stato.CircoscrizioneElettoraleAIRE,
                Cittadinanza_Femminile = resp.Stato.Cittadinanza_Femminile,
                Cittadinanza_Generica = resp.Stato.Cittadinanza_Generica,
                Cittadinanza_Maschile = resp.Stato.Cittadinanza_Maschile,
                CodiceCNT = resp.Stato.CodiceCNT,
                CodiceCatastale = resp.Stato.CodiceCatastale,
                CodiceISO3166 = resp.Stato.CodiceISO3166,
                CodiceISTAT_APR4 = resp.Stato.CodiceISTAT_APR4,
                CodiceMCTC = resp.Stato.CodiceMCTC,
                CodiceMinisteroInterno = resp.Stato.CodiceMinisteroInterno,
                Continente = resp.Stato.Continente == null ? new ContinenteDTO() : new ContinenteDTO()
                {
                    Codice = resp.Stato.Continente.Codice,
                    Descrizione = resp.Stato.Continente.Descrizione
                },
                Denominazione = resp.Stato.Denominazione,
                LinguaReport = resp.Stato.LinguaReport,
                TerritorioEstero = resp.Stato.TerritorioEstero
            },
            Tipo = resp.Tipo,
            Tribunale = resp.Tribunale == null ? new ComuniDTO() : new ComuniDTO()
            {
                Tipo = resp.Tribunale.Tipo,
                CAP = resp.Tribunale.CAP,
                Catasto = resp.Tribunale.Catasto,
                Codice = resp.Tribunale.Codice,
                DataFine = resp.Tribunale.DataFine,
                DataInizio = resp.Tribunale.DataInizio,
                Descrizione = resp.Tribunale.Descrizione,
                Estinto = resp.Tribunale.Estinto,
                Istat = resp.Tribunale.Istat,
                IdANPR = resp.Tribunale.IdANPR
            }
        };
        // The reply itself becomes the editable Model; form edits change it, while Element keeps
        // the loaded values for HandleEdit.
        Model = resp;

        // With Codice 0 no rubrica request is made, and the rubriche grid is not drawn either.
        if (Element.Codice != 0)
        {
            DataSourceRubriche = await Apis.Get<List<RubricaRowDTO>>($"{CommonEndpoints.Rubriche}/{Element.Codice}/?Tipo={TipoElementoRubrica.Comune}");
            
            OrderedDataRubriche = [.. DataSourceRubriche];
        }
        
        // After the copy above Element.ComuneAttuale is never null, so this request is always
        // made, with code 0 when the reply had no current municipality. A non-null answer replaces
        // the partial copy with the full record and becomes the picker value; a null answer leaves
        // both as they were.
        if (Element.ComuneAttuale != null)
        {
            var respComuneAttuale = await Apis.Get<ComuniDTO>($"{CommonEndpoints.Comuni}/{Element.ComuneAttuale.Codice}");
            if (respComuneAttuale != null)
            {
                Element.ComuneAttuale = respComuneAttuale;
                SelectedComuneAttuale = respComuneAttuale;
            }
        }

        // The court record is refreshed the same way, and likewise requested with code 0 when the
        // reply had none.
        if (Element.Tribunale != null)
        {
            var respTribunale = await Apis.Get<ComuniDTO>($"{CommonEndpoints.Comuni}/{Element.Tribunale.Codice}");
            if (respTribunale != null)
            {
                Element.Tribunale = respTribunale;
                SelectedTribunale = respTribunale;
            }
        }

        // Element.Provincia is never null after the copy, but its Sigla can be blank, in which
        // case the province picker keeps its current value.
        if (!string.IsNullOrWhiteSpace(Element.Provincia?.Sigla))
        {
            var respProvincia = await Apis.Get<ProvinceDTO>($"api/Province/{Element.Provincia.Sigla}");
            SelectedProvincia = new ProvinciaRowDTO()
            {
                Descrizione = respProvincia.Descrizione,
                Sigla = respProvincia.Sigla
            };
        }

        // Element.Stato is never null here for the same reason, so only a blank code skips the
        // lookup. The picker receives a new code-and-name object, separate from Model.Stato.
        if (ComuneTipo == TipoComune.TerritorioEstero && !string.IsNullOrWhiteSpace(Element.Stato.Codice))
        {
            var respStato = await Apis.Get<StatoDTO>($"/api/Stati/{Element.Stato.Codice}");

            SelectedStato = new StatoDTO()
            {
                Codice = respStato.Codice,
                Denominazione = respStato.Denominazione
            };
        }

        // The enum is formatted by its member name, so for TerritorioEstero and a description ABC
        // the header reads Comune TerritorioEstero - ABC.
        Title = $"Comune {ComuneTipo} - {Model.Descrizione}";
        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// True when the selected record is the last row of OrderedData. Last throws on an empty list,
    /// so callers check OrderedData.Count first, as the render code does.
    /// </summary>
    protected bool IsLast()
    {
        return OrderedData.Last().Codice == Selected.Codice;
    }

    /// <summary>
    /// Mirror of IsLast for the first row; the previous arrow is hidden while it is true, and First
    /// has the same empty-list precondition.
    /// </summary>
    protected bool IsFirst()
    {
        return OrderedData.First().Codice == Selected.Codice;
    }

    /// <summary>
    /// Steps one position from the current record. The arrow at either end is hidden through
    /// IsFirst and IsLast, which keeps next inside the list. For example, index 3 with NEXT loads
    /// OrderedData[4]. A record missing from the list, such as a new one, does not move.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
        var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        if (index < 0)
        {
            return;
        }
        // Any value other than NEXT counts as a step back.
        var next = nav == NavigationEnum.NEXT ? index + 1 : index - 1;

        // Selected is the parent's object, so writing Codice here changes the parent's row too; it
        // has to happen before GetComune, which reads Selected.Codice. Edit mode and validation
        // messages are carried over unchanged.
        Selected.Codice = OrderedData[next].Codice;
        await GetComune();

        StateHasChanged();
    }

    /// <summary>
    /// Opens RubricheForm for one entry. Only the ID is copied into a new row, so the child gets an
    /// identifier and no other data from the grid; a null argument, as from the grid's New action,
    /// gives ID 0.
    /// </summary>
    private void HandleOpen(RubricaRowDTO rubrica = null)
    {
        ElementRubrica = new RubricaRowDTO()
        {
            ID = rubrica?.ID ?? 0,
        };

        IsRubricaWindowVisible = true;
    }
    
    /// <summary>
    /// A null row sends an empty string as the identifier. Afterwards GetComune refreshes the grid
    /// along with the rest of the record.
    /// </summary>
    private async Task HandleDelete(RubricaRowDTO rubrica)
    {
        IsLoading = true;

        await Apis.Delete(CommonEndpoints.Rubriche, rubrica?.ID.ToString()??string.Empty);
        
        IsLoading = false;
        
        await GetComune();
    }

    /// <summary>
    /// Passed to RubricheForm as Close; clearing the flag removes the child from the render tree on
    /// the next render.
    /// </summary>
    public void CloseWindowRubriche()
    {
        IsRubricaWindowVisible = false;
    }

    /// <summary>
    /// Receives the picker choice for either the current municipality (isComuneAttuale true) or the
    /// court. A chosen record is stored on Model and as the picker value; a cleared picker sets the
    /// Model field to null and the picker value to an empty object. Only a current municipality
    /// with a non-zero code clears its required message, since Save treats code 0 as missing.
    /// </summary>
    private void HandleComune(ComuniDTO comune, bool isComuneAttuale = false)
    {
        if (comune != null)
        {
            if (isComuneAttuale)
            {
                if(comune.Codice != 0)
                    _messageStore.Clear(() => Model.ComuneAttuale);
                
                Model.ComuneAttuale = comune;
                SelectedComuneAttuale = comune;
            }
            else
            {
                Model.Tribunale = comune;
                SelectedTribunale = comune;
            }
        }
        else
        {
            if (isComuneAttuale)
            {
                Model.ComuneAttuale = null;
                SelectedComuneAttuale = new ComuniDTO();
            }
            else
            {
                Model.Tribunale = null;
                SelectedTribunale = new ComuniDTO();
            }
        }
    }

    /// <summary>
    /// Builds one StatoDTO holding only the name and the code (the row's Stato property) and
    /// assigns that same instance to Model.Stato and SelectedStato; the shared reference is what
    /// Save's update branch checks before fetching the full country. Clearing sets Model.Stato to
    /// null and the picker to an empty object.
    /// </summary>
    private void HandleSelectedStato(StatiRowDTOFiltro stato)
    {
        if (stato != null)
        {
            var stat = new StatoDTO()
            {
                Denominazione = stato.Denominazione,
                Codice = stato.Stato
            };

            Model.Stato = stat;
            SelectedStato = stat;
        }
        else
        {
            Model.Stato = null;
            SelectedStato = new StatoDTO();
        }
    }

    /// <summary>
    /// Unlike the other pickers, the province is stored on Model as the full ProvinceDTO fetched by
    /// Sigla, while the picker keeps the row it reported. IsLoading shows the loader during the
    /// request.
    /// </summary>
    private async Task HandleSelectedProvincia(ProvinciaRowDTO provincia)
    {
        IsLoading = true;

        if (provincia != null)
        {
            var resp = await Apis.Get<ProvinceDTO>($"api/Province/{provincia.Sigla}");

            Model.Provincia = resp;
            SelectedProvincia = provincia;
        }
        else
        {
            Model.Provincia = null;
            SelectedProvincia = new ProvinciaRowDTO();
        }

        IsLoading = false;
    }

    /// <summary>
    /// The required message is cleared only for a non-blank value, so typing only spaces keeps it;
    /// the value is stored either way.
    /// </summary>
    private void HandleDescrizione(string descrizione)
    {
        if (!string.IsNullOrWhiteSpace(descrizione))
        {
            _messageStore.Clear(() => Model.Descrizione);
        }
        
        Model.Descrizione = descrizione;
    }

    /// <summary>
    /// Same pattern as HandleDescrizione, except the message is cleared only for the Comune type,
    /// the only type for which Save adds it.
    /// </summary>
    private void HandleIstat(string istat)
    {
        if (ComuneTipo == TipoComune.Comune && !string.IsNullOrWhiteSpace(istat))
        {
            _messageStore.Clear(() => Model.Istat);
        }
        
        Model.Istat = istat;
    }

    /// <summary>
    /// Unchecking resets the current municipality on Model and in the picker to empty objects and
    /// removes its message, since the picker is then disabled and Save no longer checks it.
    /// Checking only sets the flag; the picker becomes enabled and Save will require it.
    /// </summary>
    private void HandleEstinto(bool estinto)
    {
        if (!estinto)
        {
            Model.ComuneAttuale = new ComuniDTO();
            SelectedComuneAttuale = new ComuniDTO();
            _messageStore.Clear(() => Model.ComuneAttuale);
        }
    
        Model.Estinto = estinto;
    }

    /// <summary>
    /// Builds the window as a three-row grid: a header with loader, back button and
    /// DetailViewHeader; a body with the previous arrow, the content and the next arrow in 150px,
    /// flexible and 150px columns; and an empty footer. The sequence numbers are fixed literals so
    /// Blazor's diff can match each element between renders; they must stay constant for a given
    /// position in the code and not be computed at run time.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Lets the window's own visibility changes update IsVisible in this component.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowBuilder =>
        {
            windowBuilder.OpenComponent<DxGridLayout>(12);
            windowBuilder.AddComponentParameter(13, "CssClass", "DetailView");
            windowBuilder.AddComponentParameter(14, "RowSpacing", "20px");
            windowBuilder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddComponentParameter(17, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(19);
                rows.AddComponentParameter(20, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(22);
                rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            windowBuilder.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddComponentParameter(26, "Row", 0);
                items.AddAttribute(27, "Template", (RenderFragment)(header =>
                {
                    header.OpenComponent<Loader.Loader>(28);
                    header.AddComponentParameter(29, "IsLoading", IsLoading);
                    header.CloseComponent();
                    // The back button calls CloseModal directly, whatever IsEditing is, so it
                    // leaves without saving.
                    header.OpenComponent<DxButton>(31);
                    header.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Secondary);
                    header.AddComponentParameter(33, "CssClass", "back-button");
                    header.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                    header.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                    header.CloseComponent();
                    header.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
                    header.AddComponentParameter(38, "Title", Title);
                    // Header edit and the form's cancel button share HandleEdit, so both toggle
                    // and restore the same way.
                    header.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                    // Here a new record is detected from Model.Codice rather than from the IsNew
                    // field.
                    header.AddComponentParameter(40, "IsNew", Model.Codice == 0);
                    header.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(42);
                items.AddComponentParameter(43, "Row", 1);
                items.AddAttribute(44, "Template", (RenderFragment)(body =>
                {
                    body.OpenComponent<DxGridLayout>(45);
                    body.AddAttribute(46, "Rows", (RenderFragment)(bodyRows =>
                    {
                        bodyRows.OpenComponent<DxGridLayoutRow>(47);
                        bodyRows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                        bodyRows.CloseComponent();
                    }));
                    body.AddAttribute(49, "Columns", (RenderFragment)(bodyColumns =>
                    {
                        bodyColumns.OpenComponent<DxGridLayoutColumn>(50);
                        bodyColumns.AddComponentParameter(51, "Width", "150px");
                        bodyColumns.CloseComponent();
                        bodyColumns.OpenComponent<DxGridLayoutColumn>(53);
                        bodyColumns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
                        bodyColumns.CloseComponent();
                        bodyColumns.OpenComponent<DxGridLayoutColumn>(56);
                        bodyColumns.AddComponentParameter(57, "Width", "150px");
                        bodyColumns.CloseComponent();
                    }));
                    body.AddAttribute(58, "Items", (RenderFragment)(bodyItems =>
                    {
                        bodyItems.OpenComponent<DxGridLayoutItem>(59);
                        bodyItems.AddComponentParameter(60, "Row", 0);
                        bodyItems.AddComponentParameter(61, "Column", 0);
                        bodyItems.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                        bodyItems.AddAttribute(63, "Template", (RenderFragment)(previous =>
                        {
                            // The arrows are drawn only when there are rows to move through; this
                            // also keeps IsFirst and IsLast from calling First or Last on an empty
                            // list.
                            if (OrderedData.Count > 0)
                            {
                                previous.OpenComponent<Modal.Navigation.DetailViewNavigation>(64);
                                previous.AddComponentParameter(65, "Show", !IsFirst());
                                previous.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
                                previous.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                previous.AddComponentParameter(68, "CssClass", "previous-record-button");
                                previous.CloseComponent();
                            }
                        }));
                        bodyItems.CloseComponent();

                        bodyItems.OpenComponent<DxGridLayoutItem>(70);
                        bodyItems.AddComponentParameter(71, "Row", 0);
                        bodyItems.AddComponentParameter(72, "Column", 1);
                        bodyItems.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                        bodyItems.AddAttribute(74, "Template", (RenderFragment)(content =>
                        {
                            content.OpenElement(75, "div");
                            // The backdrop and container classes switch with IsEditing, marking
                            // the form area as being edited.
                            content.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                            content.CloseElement();
                            content.OpenElement(78, "div");
                            content.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                            content.OpenComponent<DxGridLayout>(80);
                            content.AddAttribute(81, "Rows", (RenderFragment)(contentRows =>
                            {
                                contentRows.OpenComponent<DxGridLayoutRow>(82);
                                contentRows.AddComponentParameter(83, "Height", "60%");
                                contentRows.CloseComponent();
                                contentRows.OpenComponent<DxGridLayoutRow>(85);
                                contentRows.AddComponentParameter(86, "Height", "5%");
                                contentRows.CloseComponent();
                                contentRows.OpenComponent<DxGridLayoutRow>(88);
                                contentRows.AddComponentParameter(89, "Height", "35%");
                                contentRows.CloseComponent();
                            }));
                            content.AddAttribute(90, "Columns", (RenderFragment)(contentColumns =>
                            {
                                contentColumns.OpenComponent<DxGridLayoutColumn>(91);
                                contentColumns.AddComponentParameter(92, "Width", "100%");
                                contentColumns.CloseComponent();
                            }));
                            content.AddAttribute(93, "Items", (RenderFragment)(contentItems =>
                            {
                                contentItems.OpenComponent<DxGridLayoutItem>(94);
                                contentItems.AddComponentParameter(95, "Row", 0);
                                contentItems.AddComponentParameter(96, "CssClass", "DetailViewModelContent");
                                contentItems.AddAttribute(97, "Template", (RenderFragment)(formItem =>
                                {
                                    // Only OnValidSubmit is set, so Save runs just when the shared
                                    // EditContext validates.
                                    formItem.OpenComponent<EditForm>(98);
                                    formItem.AddComponentParameter(99, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                    formItem.AddComponentParameter(100, "EditContext", _editContext);
                                    formItem.AddAttribute(101, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                                    {
                                        // The DataAnnotationsValidator exists only in edit mode,
                                        // so data-annotation rules are checked only while editing.
                                        if (IsEditing)
                                        {
                                            form.OpenComponent<DataAnnotationsValidator>(102);
                                            form.CloseComponent();
                                        }
                                        form.OpenComponent<DxFormLayout>(103);
                                        form.AddComponentParameter(104, "CaptionPosition", CaptionPosition.Horizontal);
                                        form.AddComponentParameter(105, "CssClass", "w-100");
                                        form.AddComponentParameter(106, "Data", Model);
                                        form.AddComponentParameter(107, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                        form.AddAttribute(108, "ChildContent", (RenderFragment)(layout => BuildFormLayout(layout)));
                                        form.CloseComponent();
                                    }));
                                    formItem.CloseComponent();

                                    // RubricheForm sits after the form in the same grid item and
                                    // is rendered only while the flag is set; its SaveData reloads
                                    // the whole record through GetComune.
                                    if (IsRubricaWindowVisible && ElementRubrica != null)
                                    {
                                        formItem.OpenComponent<RubricheForm>(332);
                                        formItem.AddComponentParameter(333, "Id", Element.Codice);
                                        formItem.AddComponentParameter(334, "RubricaTipo", TipoElementoRubrica.Comune);
                                        formItem.AddComponentParameter(335, "IsVisible", IsRubricaWindowVisible);
                                        formItem.AddComponentParameter(336, "Selected", ElementRubrica);
                                        formItem.AddComponentParameter(337, "SaveData", EventCallback.Factory.Create(this, async () => await GetComune()));
                                        formItem.AddComponentParameter(338, "OrderedData", OrderedDataRubriche);
                                        formItem.AddComponentParameter(339, "Close", EventCallback.Factory.Create(this, CloseWindowRubriche));
                                        formItem.CloseComponent();
                                    }
                                }));
                                contentItems.CloseComponent();

                                contentItems.OpenComponent<DxGridLayoutItem>(341);
                                contentItems.AddComponentParameter(342, "Row", 2);
                                contentItems.AddComponentParameter(343, "CssClass", "DetailViewModelContent");
                                contentItems.AddAttribute(344, "Template", (RenderFragment)(rubriche =>
                                {
                                    // Entries are tied to Element.Codice, so the section is drawn
                                    // only for a stored record and a new record shows nothing
                                    // here.
                                    if (Element.Codice != 0)
                                    {
                                        rubriche.AddMarkupContent(345, "<h3 class=\"vincoli-title\" style=\"color:#0542A5\">Rubriche</h3>\n");
                                        rubriche.OpenComponent<Grid.SmallSelectableGrid<RubricaRowDTO>>(346);
                                        rubriche.AddComponentParameter(347, "DataSource", DataSourceRubriche);
                                        rubriche.AddComponentParameter(348, "SelectionMode", GridSelectionMode.Single);
                                        rubriche.AddComponentParameter(349, "HasSelectableColumn", false);
                                        rubriche.AddComponentParameter(350, "HasNew", true);
                                        rubriche.AddComponentParameter(351, "HasDelete", true);
                                        rubriche.AddComponentParameter(352, "HasDoubleClick", true);
                                        rubriche.AddComponentParameter(353, "HasTools", true);
                                        rubriche.AddComponentParameter(354, "HasOpen", true);
                                        // Double-click and Open both open the clicked entry; New
                                        // passes null, so HandleOpen starts with ID 0.
                                        rubriche.AddComponentParameter(355, "OnDoubleClick", EventCallback.Factory.Create<RubricaRowDTO>(this, rubrica => HandleOpen(rubrica)));
                                        rubriche.AddComponentParameter(356, "OnNew", EventCallback.Factory.Create(this, () => HandleOpen(null)));
                                        rubriche.AddComponentParameter(357, "OnOpen", EventCallback.Factory.Create<RubricaRowDTO>(this, rubrica => HandleOpen(rubrica)));
                                        rubriche.AddComponentParameter(358, "OnDelete", EventCallback.Factory.Create<RubricaRowDTO>(this, rubrica => HandleDelete(rubrica)));
                                        rubriche.CloseComponent();
                                    }
                                }));
                                contentItems.CloseComponent();
                            }));
                            content.CloseComponent();
                            content.CloseElement();
                        }));
                        bodyItems.CloseComponent();

                        bodyItems.OpenComponent<DxGridLayoutItem>(360);
                        bodyItems.AddComponentParameter(361, "Row", 0);
                        bodyItems.AddComponentParameter(362, "Column", 2);
                        bodyItems.AddComponentParameter(363, "CssClass", "DetailViewNavigation");
                        bodyItems.AddAttribute(364, "Template", (RenderFragment)(next =>
                        {
                            if (OrderedData.Count > 0)
                            {
                                next.OpenComponent<Modal.Navigation.DetailViewNavigation>(365);
                                next.AddComponentParameter(366, "Show", !IsLast());
                                next.AddComponentParameter(367, "NavEnum", NavigationEnum.NEXT);
                                next.AddComponentParameter(368, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                next.AddComponentParameter(369, "CssClass", "next-record-button");
                                next.CloseComponent();
                            }
                        }));
                        bodyItems.CloseComponent();
                    }));
                    body.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(371);
                items.AddComponentParameter(372, "Row", 2);
                items.AddComponentParameter(373, "Area", "footer");
                items.AddComponentParameter(374, "CssClass", "TablesDetailViewContent");
                // The footer row is kept in the layout but renders nothing.
                items.AddAttribute(375, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            windowBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Draws the DxFormLayout fields. Each editor reads its value from Model and writes back
    /// through its own callback, and most are enabled only while IsEditing; the fields with
    /// required checks send their changes through handlers that also clear validation messages.
    /// Which fields appear depends on IsNew and ComuneTipo.
    /// </summary>
    private void BuildFormLayout(RenderTreeBuilder layout)
    {
        // The code is shown read-only, and only when the form was opened on an existing record.
        if (!IsNew)
        {
            layout.OpenComponent<DxFormLayoutItem>(109);
            layout.AddComponentParameter(110, "CssClass", "FormItemCaption");
            layout.AddComponentParameter(111, "ColSpanMd", 3);
            layout.AddComponentParameter(112, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("Codice") ?? "");
            layout.AddAttribute(113, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMaskedInput<int>>(114);
                item.AddComponentParameter(115, "NullText", "");
                item.AddComponentParameter(116, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(117, "Enabled", false);
                item.AddComponentParameter(118, "InputId", "comuneID");
                item.AddComponentParameter(119, "Mask", NumericMask.WholeNumber);
                item.AddComponentParameter(120, "Value", Model.Codice);
                item.AddComponentParameter(121, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Codice = value));
                item.AddComponentParameter(122, "ValueExpression", (Expression<Func<int>>)(() => Model.Codice));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<int>>(124);
                item.AddComponentParameter(125, "For", (Expression<Func<int>>)(() => Model.Codice));
                item.CloseComponent();
            }));
            layout.CloseComponent();
        }

        layout.OpenComponent<DxFormLayoutItem>(126);
        layout.AddComponentParameter(127, "BeginRow", true);
        layout.AddComponentParameter(128, "CssClass", "FormItemCaption");
        layout.AddComponentParameter(129, "ColSpanMd", 6);
        layout.AddComponentParameter(130, "CaptionCssClass", IsEditing ? "Required" : "");
        // The asterisk and the Required caption class appear only while editing.
        layout.AddComponentParameter(131, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("Descrizione") + " " + (IsEditing ? "*" : ""));
        layout.AddAttribute(132, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(133);
            item.AddComponentParameter(134, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(135, "Enabled", IsEditing);
            item.AddComponentParameter(136, "InputId", "comuneDescrizione");
            item.AddComponentParameter(137, "Text", Model.Descrizione);
            item.AddComponentParameter(138, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            item.AddComponentParameter(139, "TextChanged", EventCallback.Factory.Create<string>(this, descrizione => HandleDescrizione(descrizione)));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(141);
            item.AddComponentParameter(142, "For", (Expression<Func<string>>)(() => Model.Descrizione));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        // The Comune type shows the province picker; every other type shows the country picker in
        // its place.
        if (ComuneTipo == TipoComune.Comune)
        {
            layout.OpenComponent<DxFormLayoutItem>(143);
            layout.AddComponentParameter(144, "CaptionPosition", CaptionPosition.Horizontal);
            layout.AddComponentParameter(145, "Field", "Provincia");
            layout.AddComponentParameter(146, "CssClass", "FormItemCaption");
            layout.AddComponentParameter(147, "ColSpanMd", 6);
            layout.AddComponentParameter(148, "CaptionCssClass", IsEditing ? "Required" : "");
            layout.AddComponentParameter(149, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("Provincia") ?? "");
            layout.AddAttribute(150, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                // The picker receives SelectedProvincia as a whole row and reports choices to
                // HandleSelectedProvincia, which fetches the full province.
                item.OpenComponent<Inputs.ProvinceComboBox>(151);
                item.AddComponentParameter(152, "HandleSelect", EventCallback.Factory.Create<ProvinciaRowDTO>(this, provincia => HandleSelectedProvincia(provincia)));
                item.AddComponentParameter(153, "InputId", "comuneProvincia");
                item.AddComponentParameter(154, "IsEnabled", IsEditing);
                item.AddComponentParameter(155, "SelectedProvincia", SelectedProvincia);
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<ProvinceDTO>>(157);
                item.AddComponentParameter(158, "For", (Expression<Func<ProvinceDTO>>)(() => Model.Provincia));
                item.CloseComponent();
            }));
            layout.CloseComponent();
        }
        else
        {
            layout.OpenComponent<DxFormLayoutItem>(159);
            layout.AddComponentParameter(160, "CaptionPosition", CaptionPosition.Horizontal);
            layout.AddComponentParameter(161, "CssClass", "FormItemCaption");
            layout.AddComponentParameter(162, "Field", "Stato");
            layout.AddComponentParameter(163, "ColSpanMd", 6);
            layout.AddComponentParameter(164, "CaptionCssClass", IsEditing ? "Required" : "");
            layout.AddComponentParameter(165, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("Stato") ?? "");
            layout.AddAttribute(166, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<Inputs.StatoComboBox>(167);
                // Text and value come from SelectedStato, which is why it is kept non-null.
                item.AddComponentParameter(168, "BindedText", SelectedStato.Denominazione);
                item.AddComponentParameter(169, "BindedValue", SelectedStato.Codice);
                item.AddComponentParameter(170, "HandleSelect", EventCallback.Factory.Create<StatiRowDTOFiltro>(this, stato => HandleSelectedStato(stato)));
                item.AddComponentParameter(171, "InputId", "comuneStato");
                item.AddComponentParameter(172, "IsEnabled", IsEditing);
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<StatoDTO>>(174);
                item.AddComponentParameter(175, "For", (Expression<Func<StatoDTO>>)(() => Model.Stato));
                item.CloseComponent();
            }));
            layout.CloseComponent();
        }

        layout.OpenComponent<DxFormLayoutItem>(176);
        layout.AddComponentParameter(177, "CssClass", "FormItemCaption");
        layout.AddComponentParameter(178, "ColSpanMd", 6);
        // CAP gets the Required caption class while editing, but Save checks only Descrizione,
        // Istat and the current municipality.
        layout.AddComponentParameter(179, "CaptionCssClass", IsEditing ? "Required" : "");
        layout.AddComponentParameter(180, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("CAP") ?? "");
        layout.AddAttribute(181, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(182);
            item.AddComponentParameter(183, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(184, "Enabled", IsEditing);
            item.AddComponentParameter(185, "InputId", "comuneCAP");
            item.AddComponentParameter(186, "Text", Model.CAP);
            item.AddComponentParameter(187, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.CAP = value));
            item.AddComponentParameter(188, "TextExpression", (Expression<Func<string>>)(() => Model.CAP));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(190);
            item.AddComponentParameter(191, "For", (Expression<Func<string>>)(() => Model.CAP));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(193);
        layout.AddComponentParameter(194, "CssClass", "FormItemCaption");
        layout.AddComponentParameter(195, "ColSpanMd", 6);
        layout.AddComponentParameter(196, "BeginRow", true);
        layout.AddComponentParameter(197, "CaptionCssClass", IsEditing ? "Required" : "");
        layout.AddComponentParameter(198, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("Catasto") ?? "");
        layout.AddAttribute(199, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(200);
            item.AddComponentParameter(201, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(202, "Enabled", IsEditing);
            item.AddComponentParameter(203, "InputId", "comuneCatasto");
            item.AddComponentParameter(204, "Text", Model.Catasto);
            item.AddComponentParameter(205, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Catasto = value));
            item.AddComponentParameter(206, "TextExpression", (Expression<Func<string>>)(() => Model.Catasto));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(208);
            item.AddComponentParameter(209, "For", (Expression<Func<string>>)(() => Model.Catasto));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(211);
        layout.AddComponentParameter(212, "CssClass", "FormItemCaption");
        layout.AddComponentParameter(213, "ColSpanMd", 6);
        // The asterisk follows the same rule as Save: only while editing and only for the Comune
        // type.
        layout.AddComponentParameter(214, "Caption", "Istat " + (IsEditing && ComuneTipo == TipoComune.Comune ? "*" : ""));
        layout.AddAttribute(215, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(216);
            item.AddComponentParameter(217, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(218, "Enabled", IsEditing);
            item.AddComponentParameter(219, "InputId", "comuneIstat");
            item.AddComponentParameter(220, "Text", Model.Istat);
            item.AddComponentParameter(221, "TextExpression", (Expression<Func<string>>)(() => Model.Istat));
            item.AddComponentParameter(222, "TextChanged", EventCallback.Factory.Create<string>(this, istat => HandleIstat(istat)));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(224);
            item.AddComponentParameter(225, "For", (Expression<Func<string>>)(() => Model.Istat));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(227);
        layout.AddComponentParameter(228, "CaptionPosition", CaptionPosition.Horizontal);
        layout.AddComponentParameter(229, "CssClass", "FormItemCaption");
        layout.AddComponentParameter(230, "Field", "Tribunale");
        layout.AddComponentParameter(231, "ColSpanMd", 6);
        layout.AddComponentParameter(232, "CaptionCssClass", IsEditing ? "Required" : "");
        layout.AddComponentParameter(233, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("Tribunale") ?? "");
        layout.AddAttribute(234, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            // Choices go to HandleComune with false, which updates Model.Tribunale and
            // SelectedTribunale; the displayed text and value come from SelectedTribunale.
            item.OpenComponent<Inputs.ComuniComboBox>(235);
            item.AddComponentParameter(236, "InputId", "comuneTribunale");
            item.AddComponentParameter(237, "IsEnabled", IsEditing);
            item.AddComponentParameter(238, "BindedText", SelectedTribunale.Descrizione);
            item.AddComponentParameter(239, "BindedValue", (int?)SelectedTribunale.Codice);
            item.AddComponentParameter(240, "SingleButton", true);
            item.AddComponentParameter(241, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, comune => HandleComune(comune, false)));
            item.AddComponentParameter(242, "ComuneEnum", TipoComune.Comune);
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<ComuniDTO>>(244);
            item.AddComponentParameter(245, "For", (Expression<Func<ComuniDTO>>)(() => Model.Tribunale));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        // The Estinto group exists only for the Comune type, so other types neither show these two
        // fields nor have them required.
        if (ComuneTipo == TipoComune.Comune)
        {
            layout.OpenComponent<DxFormLayoutGroup>(246);
            layout.AddComponentParameter(247, "CaptionPosition", CaptionPosition.Horizontal);
            layout.AddComponentParameter(248, "CssClass", "FormItemCaption");
            layout.AddComponentParameter(249, "BeginRow", true);
            layout.AddComponentParameter(250, "ColSpanMd", 6);
            layout.AddComponentParameter(251, "Caption", "Comune Estinto");
            layout.AddAttribute(252, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(253);
                group.AddComponentParameter(254, "CaptionPosition", CaptionPosition.Horizontal);
                group.AddComponentParameter(255, "CssClass", "FormItemCaption");
                group.AddComponentParameter(256, "ColSpanMd", 6);
                group.AddComponentParameter(257, "Caption", "Estinto");
                group.AddAttribute(258, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(259);
                    item.AddComponentParameter(260, "Enabled", IsEditing);
                    item.AddComponentParameter(261, "LabelPosition", LabelPosition.Right);
                    item.AddComponentParameter(262, "Checked", Model.Estinto);
                    item.AddComponentParameter(263, "CheckedExpression", (Expression<Func<bool>>)(() => Model.Estinto));
                    item.AddComponentParameter(264, "CheckedChanged", EventCallback.Factory.Create<bool>(this, estinto => HandleEstinto(estinto)));
                    item.AddComponentParameter(265, "InputId", "comuneEstintoCheck");
                    item.CloseComponent();
                }));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(267);
                group.AddComponentParameter(268, "CaptionPosition", CaptionPosition.Horizontal);
                group.AddComponentParameter(269, "CssClass", "FormItemCaption");
                group.AddComponentParameter(270, "Field", "ComuneAttuale");
                group.AddComponentParameter(271, "ColSpanMd", 6);
                group.AddComponentParameter(272, "CaptionCssClass", IsEditing ? "Required" : "");
                group.AddComponentParameter(273, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("ComuneAttuale") + " " + (IsEditing && Model.Estinto ? "*" : ""));
                group.AddAttribute(274, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<Inputs.ComuniComboBox>(275);
                    item.AddComponentParameter(276, "InputId", "comuneComuneAttuale");
                    // The current-municipality picker is usable only while editing with Estinto
                    // checked; HandleEstinto empties it when Estinto is unchecked.
                    item.AddComponentParameter(277, "IsEnabled", IsEditing && Model.Estinto);
                    item.AddComponentParameter(278, "BindedText", SelectedComuneAttuale.Descrizione);
                    item.AddComponentParameter(279, "BindedValue", (int?)SelectedComuneAttuale.Codice);
                    item.AddComponentParameter(280, "SingleButton", true);
                    item.AddComponentParameter(281, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, comune => HandleComune(comune, true)));
                    item.AddComponentParameter(282, "ComuneEnum", TipoComune.Comune);
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<ComuniDTO>>(284);
                    item.AddComponentParameter(285, "For", (Expression<Func<ComuniDTO>>)(() => Model.ComuneAttuale));
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }));
            layout.CloseComponent();
        }

        layout.OpenComponent<DxFormLayoutGroup>(286);
        layout.AddComponentParameter(287, "CaptionPosition", CaptionPosition.Horizontal);
        layout.AddComponentParameter(288, "CssClass", "FormItemCaption");
        layout.AddComponentParameter(289, "Caption", "Validità");
        layout.AddComponentParameter(290, "ColSpanMd", 6);
        // Only for TerritorioEstero does this group start a new row; for Comune it follows the
        // Estinto group, which begins one.
        layout.AddComponentParameter(291, "BeginRow", ComuneTipo == TipoComune.TerritorioEstero);
        layout.AddAttribute(292, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<DxFormLayoutItem>(293);
            group.AddComponentParameter(294, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(295, "CssClass", "FormItemCaption");
            group.AddComponentParameter(296, "ColSpanMd", 6);
            group.AddComponentParameter(297, "Field", "Model.DataInizio");
            group.AddComponentParameter(298, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("DataInizio") ?? "");
            group.AddAttribute(299, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                // The validity dates have no handler: changes go straight to Model, and Save does
                // not compare start and end.
                item.OpenComponent<DxDateEdit<DateTime?>>(300);
                item.AddComponentParameter(301, "Enabled", IsEditing);
                item.AddComponentParameter(302, "InputId", "comuneDataInizio");
                item.AddComponentParameter(303, "Date", Model.DataInizio);
                item.AddComponentParameter(304, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.DataInizio = value));
                item.AddComponentParameter(305, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.DataInizio));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<DateTime?>>(307);
                item.AddComponentParameter(308, "For", (Expression<Func<DateTime?>>)(() => Model.DataInizio));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(310);
            group.AddComponentParameter(311, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(312, "CssClass", "FormItemCaption");
            group.AddComponentParameter(313, "ColSpanMd", 6);
            group.AddComponentParameter(314, "Caption", CustomUtils.GetDisplayName<ComuniDTO>("DataFine") ?? "");
            group.AddAttribute(315, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxDateEdit<DateTime?>>(316);
                item.AddComponentParameter(317, "Enabled", IsEditing);
                item.AddComponentParameter(318, "InputId", "comuneDataFine");
                item.AddComponentParameter(319, "Date", Model.DataFine);
                item.AddComponentParameter(320, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.DataFine = value));
                item.AddComponentParameter(321, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.DataFine));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<DateTime?>>(323);
                item.AddComponentParameter(324, "For", (Expression<Func<DateTime?>>)(() => Model.DataFine));
                item.CloseComponent();
            }));
            group.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<Generics.CancelConfirmButtons>(326);
        // For a stored record the confirm text is replaced; for a new record null is passed, which
        // adds no attribute.
        layout.AddMultipleAttributes(327, Model.Codice == 0 ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
        // SubmitOnClick makes confirm submit the EditForm, so saving goes through validation and
        // OnValidSubmit to Save; the cancel action calls HandleEdit, which restores or closes.
        layout.AddComponentParameter(328, "SubmitOnClick", true);
        layout.AddComponentParameter(329, "FirstButtonVisible", IsEditing);
        layout.AddComponentParameter(330, "SecondButtonVisible", IsEditing);
        layout.AddComponentParameter(331, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        layout.CloseComponent();
    }
}
