/*
 * A Blazor component that edits an address kept on an arbitrary model object. Each string
 * parameter names a property of Model, and the protected accessors read and write that property
 * through reflection. When the chosen circulation area has CiviciGestione set, the component loads
 * its civico/interno records from the service passed in and tries to match the model's current
 * values against them. Otherwise it falls back to manual entry fields. Choosing an area rewrites
 * address and CAP and clears the detail fields, while picking a combo record copies its five parts
 * into the model. Changes are reported through OnNotifyChanges.
 */
namespace Torlanex.Blazor.Components.AreaCircolazione;

using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.Blazor.Components.AreaCircolazione.Services;
using Torlanex.Blazor.Components.Utils;
using Torlanex.Core;
using Torlanex.Core.Models;
using Torlanex.Core.Models.Territorio;
using Microsoft.AspNetCore.Components;

public partial class AreaCircolazioneComponent : ComponentBase
{
    /// <summary>
    /// The object whose properties are read and written by reflection; OnParametersSetAsync does
    /// nothing while it is null.
    /// </summary>
    [Parameter] 
    public object Model { get; set; }
    
    /// <summary>
    /// Holds the name of a Model property, not a value; the same is true of Indirizzo, Civico,
    /// Barrato, Scala, Piano, Interno and CAP.
    /// </summary>
    [Parameter] 
    public string AreaCircolazione { get; set; }
    
    [Parameter]
    public Expression<Func<AreaCircolazioneDtoBase>> AreaCircolazione_Validation { get; set; }
    
    [Parameter]
    public bool AreaCircolazione_Required { get; set; }

    [Parameter]
    public bool GestioneEnte { get; set; } = false;
        
    [Parameter] 
    public string Indirizzo { get; set; }
    
    [Parameter]
    public Expression<Func<string>> Indirizzo_Validation { get; set; }
    
    [Parameter]
    public bool Indirizzo_Required { get; set; }

    [Parameter] 
    public string Civico { get; set; }
    
    [Parameter]
    public Expression<Func<int?>> Civico_Validation { get; set; }
    
    [Parameter]
    public bool Civico_Required { get; set; }
    
    [Parameter] 
    public string Barrato { get; set; }
    
    [Parameter]
    public Expression<Func<string>> Barrato_Validation { get; set; }
    
    [Parameter]
    public bool Barrato_Required { get; set; }
        
    [Parameter] 
    public string Scala { get; set; }
    
    [Parameter]
    public Expression<Func<string>> Scala_Validation { get; set; }
    
    [Parameter]
    public bool Scala_Required { get; set; }
        
    [Parameter] 
    public string Piano { get; set; }
    
    [Parameter]
    public Expression<Func<string>> Piano_Validation { get; set; }
    
    [Parameter]
    public bool Piano_Required { get; set; }
        
    [Parameter] 
    public string Interno { get; set; }
    
    [Parameter]
    public Expression<Func<string>> Interno_Validation { get; set; }
    
    [Parameter]
    public bool Interno_Required { get; set; }
    
    [Parameter] 
    public string CAP { get; set; }
    
    [Parameter]
    public Expression<Func<string>> CAP_Validation { get; set; }
    
    [Parameter]
    public bool CAP_Required { get; set; }
    
    /// <summary>
    /// Source of the civico/interno records; when null, GetRecordsCiviciInterni leaves
    /// CivicoInternoRecords as it is.
    /// </summary>
    [Parameter]
    public IAreaCircolazioneServiceBase IAreaCircolazioneService { get; set; }
    
    [Parameter]
    public bool EditEnabled { get; set; } = true;
    
    [Parameter]
    public EventCallback OnNotifyChanges { get; set; }
    
    [Parameter]
    public string FormLayoutCssClass { get; set; } = "";
    
    /// <summary>
    /// Looks up the property named by AreaCircolazione on each access, so the name must match a
    /// public property of Model, or GetProperty returns null and the call throws; its value must be
    /// an AreaCircolazioneDtoBase or null.
    /// </summary>
    protected AreaCircolazioneDtoBase _AreaCircolazione
    {
        get => (AreaCircolazioneDtoBase) (Model.GetType().GetProperty(this.AreaCircolazione).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.AreaCircolazione).SetValue(this.Model, value);
    }

    protected string _Indirizzo
    {
        get =>  (string) (Model.GetType().GetProperty(this.Indirizzo).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.Indirizzo).SetValue(this.Model, value);
    }

    /// <summary>
    /// The cast requires the named property to hold an int or int? value, unlike the string-typed
    /// accessors around it.
    /// </summary>
    protected int? _Civico
    {
        get =>  (int?) (Model.GetType().GetProperty(this.Civico).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.Civico).SetValue(this.Model, value);
    }

    protected string _Barrato
    {
        get =>  (string) (Model.GetType().GetProperty(this.Barrato).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.Barrato).SetValue(this.Model, value);
    }
    
    protected string _Scala
    {
        get =>  (string) (Model.GetType().GetProperty(this.Scala).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.Scala).SetValue(this.Model, value);
    }

    protected string _Piano
    {
        get =>  (string) (Model.GetType().GetProperty(this.Piano).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.Piano).SetValue(this.Model, value);
    }

    protected string _Interno
    {
        get =>  (string) (Model.GetType().GetProperty(this.Interno).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.Interno).SetValue(this.Model, value);
    }

    protected string _CAP
    {
        get =>  (string) (Model.GetType().GetProperty(this.CAP).GetValue(this.Model));
        set => Model.GetType().GetProperty(this.CAP).SetValue(this.Model, value);
    }
    
    /// <summary>
    /// OnManualInsert sets this to 2 only for user-requested manual entry while editing is enabled,
    /// and to 3 otherwise; OnParametersSetAsync also sets 3 when no area is chosen.
    /// </summary>
    protected int ColSpanBar { get; set; } = 2;
    
    protected bool ShowFieldsCivico { get; set; }  = false;
    
    protected bool ShowFieldsInterno { get; set; }  = false;
    
    protected List<AreaCircolazioneCivicoInternoListDto> CivicoInternoRecords { get; set; } = new List<AreaCircolazioneCivicoInternoListDto>();
    
    protected AreaCircolazioneCivicoInternoListDto CivicoInternoSelected { get; set; } = null;

    /// <summary>
    /// Turned on when records exist in ChechMatchCivicoInterno or when an area is picked in
    /// OnNotifyAreaCircolazione.
    /// </summary>
    protected bool comboListEnabled { get; set; } = false;

    protected bool isManualInsert { get; set; } = false;

    protected DevExpress.Blazor.DxComboBox<AreaCircolazioneCivicoInternoListDto,AreaCircolazioneCivicoInternoListDto> comboListInternoCivico { get; set; }

    protected bool PreloadVisibile { get; set; } = false;
    
    protected override async Task OnParametersSetAsync()
    {
        base.OnParametersSetAsync();

        if (Model != null)
        {
            if (_AreaCircolazione != null)
            {
                if (_AreaCircolazione.CiviciGestione)
                {
                    await GetRecordsCiviciInterni();
                    ChechMatchCivicoInterno();
                    // The non-short-circuit | evaluates every getter; the result is true if any
                    // one of the five detail fields is non-null.
                    bool ckNotEmpty = ((_Civico != null)|(_Barrato != null)|(_Scala != null)|(_Piano != null))|(_Interno != null);
                    // Values are present but match no record, so they are shown as a
                    // user-requested manual entry rather than lost. Example: Civico 12 with no
                    // record for 12 gives manual mode.
                    if ((CivicoInternoSelected == null) & (ckNotEmpty))
                    {
                        OnManualInsert(true);
                    }
                }
                else
                {
                    // The area has no managed house numbers, so the detail fields are shown for
                    // free entry without the user-requested flag.
                    OnManualInsert(false);
                }
            }
            else
            {
                ColSpanBar = 3;
            }
        }
    }

    /// <summary>
    /// Selects the first record consistent with the model's current values. A field only constrains
    /// the match when both the model and the record have it. Text compares case-insensitively and
    /// trims only the model side: model Scala " B " matches record "b". If the model's Civico is 5
    /// and the record's is null, the civico check still passes. When all five model fields are
    /// null, nothing is selected.
    /// </summary>
    protected void ChechMatchCivicoInterno()
    {
        if (CivicoInternoRecords.Count() > 0)
        {
            comboListEnabled = true;
            bool ckCivico = true;
            bool ckBarrato = true;
            bool ckScala = true;
            bool ckPiano = true;
            bool ckInterno = true;
            bool ckNotEmpty = ((_Civico != null)|(_Barrato != null)|(_Scala != null)|(_Piano != null))|(_Interno != null);

            foreach (var record in CivicoInternoRecords)
            {
                // Flags are reset for each record, so a mismatch on an earlier record does not
                // carry over.
                ckCivico = true;
                ckBarrato = true;
                ckScala = true;
                ckPiano = true;
                ckInterno = true;

                if ((_Civico != null)&(record.Civico != null))
                {
                    ckCivico = (record.Civico == _Civico);
                }

                if ((_Barrato != null)&(record.Barrato != null))
                {
                    ckBarrato = record.Barrato.ToLower() == _Barrato.ToLower().Trim();
                }

                if ((_Scala != null)&(record.Scala != null))
                {
                    ckScala = record.Scala.ToLower() == _Scala.ToLower().Trim();
                }
                
                if ((_Piano != null)&(record.Piano != null))
                {
                    ckPiano = record.Piano.ToLower() == _Piano.ToLower().Trim();
                }
                
                if ((_Interno != null)&(record.Interno != null))
                {
                    ckInterno = record.Interno.ToLower() == _Interno.ToLower().Trim();
                }

                // All five field checks must hold and at least one model field must be set; the
                // first such record wins.
                if (ckCivico && ckBarrato && ckScala && ckPiano && ckInterno & ckNotEmpty)
                {
                    CivicoInternoSelected = record;
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Reads _AreaCircolazione.Id, so an area must be set before calling. The loaded list replaces
    /// CivicoInternoRecords, and PreloadVisibile is on while the call is in flight.
    /// </summary>
    protected async Task GetRecordsCiviciInterni()
    {
        if (IAreaCircolazioneService != null)
        {
            PreloadVisibile = true;
            var response = await IAreaCircolazioneService.GetAggregateListCivicoInterno(_AreaCircolazione.Id);
            CivicoInternoRecords = response.Items;
            PreloadVisibile = false;
        }
    }
    
    /// <summary>
    /// Handler for the area autocomplete. It clears the area and everything derived from it first,
    /// so a null selection leaves address, CAP, details and record list empty.
    /// </summary>
    protected async void OnNotifyAreaCircolazione(AutoCompleteFieldEvent evt)
    {
        this._AreaCircolazione = null;
        resetAll();
        ShowFieldsCivico = false;
        ShowFieldsInterno = false;
        isManualInsert = false;
        if (evt.ItemValue != null)
        {
            this._AreaCircolazione = (AreaCircolazioneDtoBase)evt.ItemValue;
            // Address and CAP are derived from the new area, overwriting whatever the model held.
            _Indirizzo = getAddressFromAreaCircolazione(_AreaCircolazione);
            _CAP = this._AreaCircolazione.CAP;
            if (_AreaCircolazione.CiviciGestione == true)
            {
                await GetRecordsCiviciInterni();
            }
            else
            {
                // The early return skips the comboListEnabled update and the OnNotifyChanges call
                // below.
                OnManualInsert(false);
                return;
            }
        }
        
        // Enabled whenever an area is selected, even if its record list came back empty.
        comboListEnabled = (evt.ItemValue != null);
        StateHasChanged();
        OnNotifyChanges.InvokeAsync();
    }

    /// <summary>
    /// Joins the area parts with their prefixes. Example: Toponimo "Via", Denominazione "Roma",
    /// Quartiere "Centro" gives "Via Roma q. Centro". The locality prefix has no trailing space, so
    /// it reads "loc.Xyz".
    /// </summary>
    protected string getAddressFromAreaCircolazione(AreaCircolazioneDtoBase ac)
    {
        return String.Format("{0}{1}{2}{3}{4}",
            (ac.Toponimo != null ? ac.Toponimo.Descrizione : ""),
            (!String.IsNullOrEmpty(ac.Denominazione) ? " " + ac.Denominazione : ""),
            (ac.Quartiere != null ? " q. " + ac.Quartiere.Descrizione : ""),
            (ac.Frazione != null ? " fraz. " + ac.Frazione.Descrizione : ""),
            (ac.Localita != null ? " loc." + ac.Localita.Descrizione : "")
        );
    }

    /// <summary>
    /// Clears address, CAP, the selected record and the record list in addition to the five detail
    /// fields that resetValues handles.
    /// </summary>
    protected void resetAll()
    {
        CivicoInternoRecords.Clear();
        _Indirizzo = null;
        _CAP = null;
        CivicoInternoSelected = null;
        resetValues();
    }

    protected void resetValues()
    {
        _Civico = null;
        _Barrato = null;
        _Scala = null;
        _Piano = null;
        _Interno = null;
    }

    /// <summary>
    /// isManualInsert separates user-chosen manual entry from the forced mode used when the area
    /// has no managed house numbers; both show the fields. StateHasChanged goes through InvokeAsync
    /// so it runs on the renderer's dispatcher.
    /// </summary>
    protected void OnManualInsert(bool userRequested)
    {
        ColSpanBar = userRequested ? (EditEnabled ? 2 : 3) : 3;
        isManualInsert = userRequested;
        ShowFieldsCivico = true;
        ShowFieldsInterno = true;
        this.InvokeAsync(() => { StateHasChanged(); });
    }

    /// <summary>
    /// Clears only the five detail values and hides their fields; the area, address, CAP and
    /// CivicoInternoSelected stay as they are.
    /// </summary>
    protected void onCancelManualInsert()
    {
        isManualInsert = false;
        resetValues();
        ShowFieldsCivico = isManualInsert;
        ShowFieldsInterno = isManualInsert;
        this.InvokeAsync(() => { StateHasChanged(); });
    }

    /// <summary>
    /// Combo selection callback: it copies the record's five parts into the model, or clears them
    /// when the selection is removed. The parent is then notified without awaiting.
    /// </summary>
    protected void CivicoInternoSelectedCB(AreaCircolazioneCivicoInternoListDto item)
    {
        if (item != null)
        {
            _Civico = item.Civico;
            _Barrato = item.Barrato;
            _Scala = item.Scala;
            _Piano = item.Piano;
            _Interno = item.Interno;  
        }
        else
        {
            resetValues();
        }
        OnNotifyChanges.InvokeAsync();
    }
}
