/*
 * Shows a certificate record in a modal form, lets the user view, create or edit it with its
 * linked constraints (Vincoli) and signature, and saves it through the REST API. On start it loads
 * the selected record, or opens a new one in edit mode, fetches every constraint, and marks the
 * record's constraints as selected in the grid. Element holds the loaded values while Model is
 * what the form edits, so leaving edit mode can rebuild Model from Element. Save turns the grid
 * selection into constraint links, posts or puts Model, then notifies the parent and closes.
 * Navigate walks OrderedData by reloading the neighbouring record.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione;

public partial class CertificatiForm : ComponentBase
{

    /* API */
    [Inject] private RestAPI Apis { get; set; }

    /* PARAMS & PROPERTIES */
    [Parameter]
    public CertificatiRowDTO Selected { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback SaveData { get; set; }

    [Parameter]
    public EventCallback Close { get; set; }

    [Parameter]
    public TipoModulo Modulo { get; set; }

    [Parameter]
    public List<CertificatiRowDTO> OrderedData { get; set; } = new();

    public List<VincoloRowDTO> VincoliList { get; set;} = new();

    public RaggruppamentiRowDTO SelectedRaggruppamento { get; set; } = new();

    /// <summary>
    /// In view mode the grid lists only the selected constraints; in edit mode it lists them all so
    /// the user can pick.
    /// </summary>
    public IReadOnlyList<Object> DataSourceVincoli
    {
        get
        {
            return !IsEditing ? SelectedVincoli : VincoliList;
        }
    }

    /// <summary>
    /// Save reads this to build the links; its items are typed as object, so Save reads each Codice
    /// by reflection.
    /// </summary>
    public IReadOnlyList<Object> SelectedVincoli { get; set; } = new List<VincoloRowDTO>();

    /// <summary>
    /// Codice 0 here marks a record not yet stored, which makes Save choose POST over PUT.
    /// </summary>
    private Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati.CertificatoDTO? Element { get;set; } = new();
    protected CertificatoDTO Model = new CertificatoDTO();

    public IGrid VincoliGrid { get; set; }

    public FirmaRowDTO SelectedFirma = new();

    public bool IsEditing { get;set; }

    public bool IsLoading { get; set; }

    protected string Title = "Certificato";

    public bool IsTreeViewVisible { get; set; } = false;

    /// <summary>
    /// A null Selected or one with Codice 0 opens a blank record in edit mode, with Modulo taken
    /// from the parameter.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (Selected is not null && Selected.Codice != 0)
        {
            await GetData();
        }
        else
        {
            Model.Modulo = Modulo;
            IsEditing = true;
        }

        // This must come before HandleInitialSelection, which looks up each linked constraint's
        // description in this list.
        VincoliList = await Apis.Get<List<VincoloRowDTO>>("api/Vincoli");

        await HandleInitialSelection();

        // Reset here because GetData sets IsLoading to true and does not clear it.
        IsLoading = false;

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// First throws InvalidOperationException when the link's code is not in VincoliList.
    /// </summary>
    private VincoloRowDTO GetVincoloRow(CertificatiVincoliDTO x)
    {
        return new VincoloRowDTO()
        {
            Codice = x.Vincolo,
            Descrizione = VincoliList.First(y => y.Codice.Equals(x.Vincolo)).Descrizione,
        };
    }

    /// <summary>
    /// Model is replaced by what CustomUtils.OnItemUpdating returns for the changed key and value,
    /// then the form rerenders.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);

        StateHasChanged();
    }

    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// From view mode this enters editing; while editing a stored record it drops the changes and
    /// returns to view mode; while editing a new record it closes the form.
    /// </summary>
    public async Task HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (Selected is not null && Selected.Codice != 0)
        {
            Model = new()
            {
                Descrizione = Element.Descrizione,
                CertificatiVincoli = Element.CertificatiVincoli.ConvertAll(x => x),
                Codice = Element.Codice,
                DichiarazioneSostitutiva = Element.DichiarazioneSostitutiva,
                IDFirma = Element.IDFirma,
                Report = Element.Report,
                Titolo = Element.Titolo,
                Modulo = Element.Modulo,
                NonStandardHeight = Element.NonStandardHeight,
                NonStandardLeft = Element.NonStandardLeft,
                NonStandardTop = Element.NonStandardTop,
                NonStandardWidth = Element.NonStandardWidth,
                RaggruppamentoStampaDifferita = Element.RaggruppamentoStampaDifferita,
                Standard = Element.Standard
            };

            await HandleInitialSelection();

            IsEditing = false;
        }
        else
        {
            await Close.InvokeAsync();
        }

        StateHasChanged();
    }

    /// <summary>
    /// For example, selected rows with Codice "A" and "B" give two links, each with Certificato set
    /// to Model.Codice and Fonte 1; a row without a Codice property gives an empty Vincolo.
    /// </summary>
    public async Task Save(EditContext context)
    {
        Model.CertificatiVincoli = SelectedVincoli.Select(x => new CertificatiVincoliDTO()
        {
            Certificato = Model.Codice,
            Vincolo = x.GetType().GetProperty("Codice")?.GetValue(x)?.ToString() ?? string.Empty,
            Fonte = 1,
        }).ToList();

        IsLoading = true;

        if (Element.Codice == 0)
        {
            await Apis.Post<CertificatoDTO, CertificatoDTO>("api/Certificati", Model);
        }
        else
        {
            await Apis.Put<CertificatoDTO, CertificatoDTO>("api/Certificati", Model);
        }

        IsLoading = false;

        // SaveData runs before Close, so the parent is told about the save before the form closes.
        await SaveData.InvokeAsync();

        await Close.InvokeAsync();
    }

    /// <summary>
    /// Element gets its own copy of the fetched fields while the fetched object itself becomes
    /// Model, so scalar edits to Model do not reach Element.
    /// </summary>
    private async Task GetData()
    {
        IsLoading = true;

        var certificato = await Apis.Get<CertificatoDTO>($"api/Certificati/{Selected.Codice}");

        Element = new()
        {
            Codice = certificato.Codice,
            Descrizione = certificato.Descrizione,
            Modulo = certificato.Modulo,
            Titolo = certificato.Titolo,
            CertificatiVincoli = certificato.CertificatiVincoli,
            DichiarazioneSostitutiva = certificato.DichiarazioneSostitutiva,
            IDFirma = certificato.IDFirma,
            NonStandardHeight = certificato.NonStandardHeight,
            NonStandardLeft = certificato.NonStandardLeft,
            NonStandardTop = certificato.NonStandardTop,
            NonStandardWidth = certificato.NonStandardWidth,
            RaggruppamentoStampaDifferita = certificato.RaggruppamentoStampaDifferita,
            Report = certificato.Report,
            Standard = certificato.Standard
        };

        Model = certificato;

        SelectedRaggruppamento = new() { RaggruppamentoStampaDifferita = certificato.RaggruppamentoStampaDifferita };

        Title = "Certificato - " + Model.Descrizione;

        // The signature is fetched only for a positive IDFirma; otherwise SelectedFirma keeps its
        // earlier value.
        if (Element.IDFirma is not null && Element.IDFirma > 0)
        {
            var firma = await Apis.Get<FirmaDTO>($"api/Firme/{certificato.IDFirma}");

            SelectedFirma = new()
            {
                Codice = firma.Codice,
                Descrizione = firma.Descrizione
            };
        }

        StateHasChanged();
    }

    /// <summary>
    /// Clears the grid selection and then selects one row per constraint linked to Element; nothing
    /// changes when Element has no links.
    /// </summary>
    private async Task HandleInitialSelection()
    {
        if (Element?.CertificatiVincoli is not null)
        {
            var displayedValues = Element.CertificatiVincoli.Select(x => new VincoloRowDTO()
            {
                Codice = x.Vincolo,
                Descrizione = VincoliList.First(y => y.Codice.Equals(x.Vincolo)).Descrizione,
            }).ToList();

            await VincoliGrid.DeselectAllAsync();

            foreach (var item in displayedValues)
            {
                VincoliGrid.SelectDataItem(item, true);
            }
        }
    }

    /// <summary>
    /// Last and First throw when OrderedData is empty.
    /// </summary>
    protected bool IsLast()
    {
        return OrderedData.Last()?.Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        return OrderedData.First()?.Codice == Selected.Codice;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        // A Codice not in OrderedData gives -1, so NEXT then moves to index 0.
        int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);

        // The buttons are hidden on the first and last record, so newIndex stays within
        // OrderedData. A new record (Codice 0) is not in the list, and PREV is then ignored.
        var newIndex = nav is NavigationEnum.NEXT ? index + 1 : index - 1;
        if (newIndex < 0)
            return;

        // Example: at index 3, NEXT gives 4 and PREV gives 2. The Codice is written into the
        // Selected object, so the parent's object holds the new code too.
        Selected.Codice = OrderedData[newIndex].Codice;

        // Cleared first because GetData sets a signature only when the new record has one.
        SelectedFirma = new();

        await GetData();

        await HandleInitialSelection();

        // GetData leaves IsLoading true, so it is cleared here.
        IsLoading = false;

        StateHasChanged();
    }

    protected void HandleEditing(bool isVisible)
    {
        IsEditing = isVisible;
    }

    private void HandleSelectedFirma(FirmaRowDTO firma)
    {
        // A null signature clears both the shown signature and Model.IDFirma.
        if (firma is not null) 
        {
            SelectedFirma = firma;
            Model.IDFirma = firma.Codice;
        } 
        else
        {
            SelectedFirma = new();
            Model.IDFirma = null;
        }
    }
}
