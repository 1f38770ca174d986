/*
 * Blazor component for inspecting and editing one named object inside a Wizard: it resolves that
 * object by name and shows its read-write properties in a grid, grouped by Category. Edits are
 * written back into the wizard's arrays. HandleOggettoInterno runs on init and on every parameter
 * set, and stores the object's kind in TipoOggetto and its array position in Index; HandleEdit
 * depends on those two values to pick the slot it writes script text into. The formula editor goes
 * through OpenEditorFormule, which records the text and the target slot, then
 * HandleFormulaChanged, which forwards each change to HandleEdit.
 */
using DevExpress.Blazor;
using DevExpress.Blazor.Internal;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

public partial class ProgettazioneRichieste : ComponentBase
{
    //Istanze Oggetti
    [Parameter]
    public Wizard WizardObj { get; set; } = new Wizard();
    /// <summary>
    /// Name of the object being edited; HandleOggettoInterno compares against it to detect a switch
    /// to another object.
    /// </summary>
    [Parameter]
    public string SelectedInnerObject { get; set; } = string.Empty;
    public object InnerObject { get; set; } = new object();
    /// <summary>
    /// Rows for the property grid: one PropertyInfo per public property of InnerObject that is both
    /// readable and writable, except one named "Wizard".
    /// </summary>
    public List<PropertyInfo> DataSource { get; set; } = new List<PropertyInfo>();

    /// <summary>
    /// Builds a new sorted list of the wizard's object names on every read.
    /// </summary>
    public List<string> WizardObjNames
    {
        get
        {
            List<string> result = new List<string>();
            foreach (string nome in WizardObj.GetOggetti().Order())
            {
                result.Add(nome);
            }
            return result;
        }
    }

    //Indicatore Classe Figlia
    public TipoOggetto TipoOggetto { get; set; } = TipoOggetto.NonDefinito;
    /// <summary>
    /// Position of the selected object within the array that matches TipoOggetto; it is -1 when
    /// FindIndex finds no name match.
    /// </summary>
    public int Index { get; set; }
    /// <summary>
    /// Set outside this class; OnAfterRenderAsync waits for it before expanding groups.
    /// </summary>
    public IGrid Grid { get; set; }

    //Variabili di Stato
    public bool IsLoading { get; set; } = false;
    public bool IsEditorVisible { get; set; } = false;
    [Parameter]
    public bool _ProgettazioneVisible { get; set; } = false;
    [Parameter]
    public EventCallback<string> GoToPage { get; set; }

    // Stato del'oggetto
    public string Formula { get; set; } = string.Empty;
    /// <summary>
    /// Chooses which script slot HandleEdit writes to when the editor reports a change.
    /// </summary>
    public TipoFormula FormulaType { get; set; } = TipoFormula.Formula;

    protected override async Task OnInitializedAsync()
    {
        this.IsLoading = true;
        if (!string.IsNullOrWhiteSpace(this.SelectedInnerObject))
        {
            await HandleOggettoInterno(this.SelectedInnerObject);
        }
        this.IsLoading = false;
    }

    /// <summary>
    /// Runs after OnInitializedAsync on the first render too, so the object is resolved twice then.
    /// Because the name passed in is SelectedInnerObject itself, isChanged stays false and GoToPage
    /// is not raised from these lifecycle calls.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        this.IsLoading = true;
        if (!string.IsNullOrWhiteSpace(this.SelectedInnerObject))
        {
            await HandleOggettoInterno(this.SelectedInnerObject);
        }
        this.IsLoading = false;
        await base.OnParametersSetAsync();
    }

    /// <summary>
    /// Runs after every render and polls in 100 ms steps until Grid has been assigned, then expands
    /// all group rows so the category groups show open.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        // Attendi che Grid sia inizializzato
        while (this.Grid == null)
        {
            await Task.Delay(100); // Aspetta un breve intervallo prima di controllare di nuovo
        }
        Grid?.ExpandAllGroupRows();
    }

    /// <summary>
    /// Resolves the named object, rebuilds DataSource, and sets Index and TipoOggetto. Navigation
    /// through GoToPage only happens when a page with a different name is selected.
    /// </summary>
    public async Task HandleOggettoInterno(string name)
    {
        bool isChanged = false;
        if (name != this.SelectedInnerObject)
        {
            this.SelectedInnerObject = name;
            isChanged = true;
        }
        this.InnerObject = this.WizardObj.GetOggettoInterno(name, false)!;
        // A null InnerObject gives an empty list instead of a null data source.
        this.DataSource = this.InnerObject?.GetType().GetProperties().Where(p => p is not null && p.CanWrite && p.CanRead && p.Name != "Wizard").ToList() ?? new List<PropertyInfo>();
        // Patterns are tried in order: page, control, formula, variable. Any other type reaches
        // default, which leaves Index and TipoOggetto as they were.
        switch (this.InnerObject)
        {
            case WizardPage pagina:
                this.Index = Array.FindIndex(this.WizardObj.Pagine, x => x.Nome.Equals(pagina.Nome, StringComparison.CurrentCultureIgnoreCase));
                this.TipoOggetto = TipoOggetto.Pagina;
                if (isChanged)
                {
                    await this.GoToPage.InvokeAsync(pagina.Nome);
                }
                break;
            case Controllo controllo:
                // Containers are matched as Controllo too, so Contenitori is checked by the
                // requested name first; otherwise the object is located in Controlli. Name
                // matching here is case-insensitive under the current culture.
                if (this.WizardObj.Contenitori.Any(x => x.Nome.Equals(name, StringComparison.CurrentCultureIgnoreCase)))
                {
                    this.Index = Array.FindIndex(this.WizardObj.Contenitori, x => x.Nome.Equals(controllo.Nome, StringComparison.CurrentCultureIgnoreCase));
                    this.TipoOggetto = TipoOggetto.Contenitore;
                }
                else
                {
                    this.Index = Array.FindIndex(this.WizardObj.Controlli, x => x.Nome.Equals(controllo.Nome, StringComparison.CurrentCultureIgnoreCase));
                    this.TipoOggetto = TipoOggetto.Controllo;
                }
                break;
            case Formula formula:
                this.Index = Array.FindIndex(this.WizardObj.Formule, x => x.Nome.Equals(formula.Nome, StringComparison.CurrentCultureIgnoreCase));
                this.TipoOggetto = TipoOggetto.Formula;
                break;
            case Variabile variabile:
                this.Index = Array.FindIndex(this.WizardObj.Variabili, x => x.Nome.Equals(variabile.Nome, StringComparison.CurrentCultureIgnoreCase));
                this.TipoOggetto = TipoOggetto.Variabile;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Writes script text into the slot chosen by triState and TipoOggetto at Index. For example,
    /// TipoOggetto Controllo with Index 3 and SuCambioValore sets Controlli[3].SuCambioValore. The
    /// Formula case always writes to Formule[Index], whatever TipoOggetto is. Any combination
    /// without a matching case changes nothing.
    /// </summary>
    public void HandleEdit(string input, TipoFormula triState)
    {
        switch (triState)
        {
            case TipoFormula.Formula:
                this.WizardObj.Formule[this.Index].Espressione = input;
                break;
            case TipoFormula.SuCambioValore:
                switch (this.TipoOggetto)
                {
                    case TipoOggetto.Contenitore:
                        this.WizardObj.Contenitori[this.Index].SuCambioValore = input;
                        break;
                    case TipoOggetto.Controllo:
                        this.WizardObj.Controlli[this.Index].SuCambioValore = input;
                        break;
                }
                break;
            case TipoFormula.SuInizializzazione:
                switch (this.TipoOggetto)
                {
                    case TipoOggetto.Contenitore:
                        this.WizardObj.Contenitori[this.Index].SuInizializzazione = input;
                        break;
                    case TipoOggetto.Controllo:
                        this.WizardObj.Controlli[this.Index].SuInizializzazione = input;
                        break;
                }
                break;
            case TipoFormula.SuConvalida:
                switch (this.TipoOggetto)
                {
                    case TipoOggetto.Pagina:
                        this.WizardObj.Pagine[this.Index].SuConvalida = input;
                        break;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Handles only the names Abilitato, Obbligatorio and TipoDato; any other name, or a value of
    /// the wrong type, is ignored. Each branch finds the control by SelectedInnerObject with an
    /// exact, case-sensitive match, and a -1 result leaves the wizard unchanged.
    /// </summary>
    public void HandleEditProperties(string Name, object value)
    {
        switch (Name)
        {
            case "Abilitato":
                if (value is bool isAbilitato)
                {
                    int indice = Array.FindIndex(this.WizardObj.Controlli, x => x.Nome == this.SelectedInnerObject);
                    if (indice == -1) break;
                    this.WizardObj.Controlli[indice].Abilitato = isAbilitato;
                }
                break;
            case "Obbligatorio":
                if (value is bool isObbligatorio)
                {
                    int indice = Array.FindIndex(this.WizardObj.Controlli, x => x.Nome == this.SelectedInnerObject);
                    if (indice == -1) break;

                    // The flag is set through each listed concrete control type; any other type
                    // only writes a console message.
                    switch (this.WizardObj.Controlli[indice])
                    {
                        case DataOra dataOra:
                            dataOra.Obbligatorio = isObbligatorio;
                            break;
                        case RichiestaDato richiestaDato:
                            richiestaDato.Obbligatorio = isObbligatorio;
                            break;
                        case Cittadino cittadino:
                            cittadino.Obbligatorio = isObbligatorio;
                            break;
                        case Combo combo:
                            combo.Obbligatorio = isObbligatorio;
                            break;
                        case CasellaTesto casellaTesto:
                            casellaTesto.Obbligatorio = isObbligatorio;
                            break;
                        case CheckBox checkBox:
                            checkBox.Obbligatorio = isObbligatorio;
                            break;
                        case Data data:
                            data.Obbligatorio = isObbligatorio;
                            break;
                        default:
                            Console.WriteLine("L'oggetto non ha la proprietà Obbligatorio");
                            break;
                    }
                }
                break;
            case "TipoDato":
                if (value is TipoGestione tipoGestione)
                {
                    int indice = Array.FindIndex(this.WizardObj.Controlli, x => x.Nome == this.SelectedInnerObject);
                    if (indice == -1) break;

                    // TipoDato is applied only when the selected control is a RichiestaDato.
                    if (this.WizardObj.Controlli[indice] is RichiestaDato richiestaDato)
                    {
                        richiestaDato.TipoDato = tipoGestione;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Sets the unbound column value for each property row to its Category attribute text, or to an
    /// empty string when there is no attribute. Rows that are not PropertyInfo are left untouched.
    /// </summary>
    public void Grid_CustomUnboundColumnData(GridUnboundColumnDataEventArgs e)
    {
        PropertyInfo propertyInfo = e.DataItem as PropertyInfo;
        if (propertyInfo != null)
        {
            CategoryAttribute category = propertyInfo.GetCustomAttribute<CategoryAttribute>();
            e.Value = category?.Category ?? string.Empty;
        }
    }

    /// <summary>
    /// Stores the text and its target slot before showing the editor, so later changes from
    /// HandleFormulaChanged go to the right place; StateHasChanged forces the re-render.
    /// </summary>
    private void OpenEditorFormule(string formula, TipoFormula triState)
    {
        this.Formula = formula;
        this.FormulaType = triState;
        this.IsEditorVisible = true;
        this.StateHasChanged();
    }

    public void CloseEditorFormule()
    {
        this.IsEditorVisible = false;
        this.StateHasChanged();
    }

    /// <summary>
    /// Each change is written into the wizard immediately through HandleEdit, using the FormulaType
    /// recorded when the editor was opened.
    /// </summary>
    private void HandleFormulaChanged(string formula)
    {
        this.Formula = formula;
        this.HandleEdit(this.Formula, this.FormulaType);
    }
}
