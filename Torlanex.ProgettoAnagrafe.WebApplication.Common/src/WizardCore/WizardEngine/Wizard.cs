/*
 * Models a data-entry wizard as flat arrays of pages, containers, controls, formulas and
 * variables, each found by name, and turns their values into a DataSet for reports. After
 * construction or Leggi, Inizializza links every element back to this instance, renders it and
 * runs each control's initialisation function. UI callbacks then update control values, and
 * GetOggettoInterno and FormulaGetValore resolve names to objects and values. GetDataSet gathers
 * the values named by tags such as "Campi.Nome". The per-kind counters and the refresh-suspended
 * flag are state that these methods share.
 */
using BlazorWASMScriptLoader;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

#pragma warning disable SYSLIB0051
[Serializable]
public class Wizard
{
    public delegate void EventiPulisciEventHandler(ref object RiprendiPadre);

    public delegate void EventiRiassegnaEventHandler();

    public delegate void OggettoSelezionatoEventHandler(String Nome, EventArgs e);

    /// <summary>
    /// The JSON attributes sit on these private backing fields, and each public wrapper below is
    /// marked JsonIgnore. System.Text.Json therefore handles each value through its field and never
    /// through the property as well.
    /// </summary>
    [JsonInclude]
    private Boolean _RefreshReportSospeso;
    [JsonInclude]
    private WizardPage[] _Pagine;
    [JsonInclude]
    private Controllo[] _Contenitori;
    [JsonInclude]
    private Controllo[] _Controlli;
    [JsonInclude]
    private Formula[] _Formule;
    [JsonInclude]
    private Variabile[] _Variabili;
    /// <summary>
    /// Each counter is the last valid index of its array, not its length: -1 means empty, and three
    /// controls give _ContatoreControlli 2. GetOggettoInterno and Inizializza loop from 0 through
    /// the counter inclusive, so a counter past the array's end throws. An element beyond the
    /// counter is never found by name, although GetDataSet, which uses Length, still sees it.
    /// </summary>
    [JsonInclude]
    private Int32 _ContatoreVariabili;
    [JsonInclude]
    private Int32 _ContatoreFormule;
    [JsonInclude]
    private Int32 _ContatorePagine;
    [JsonInclude]
    private Int32 _ContatoreControlli;
    [JsonInclude]
    private Int32 _ContatoreContenitori;
    [JsonInclude]
    private Int32 _Revisione;
    [JsonInclude]
    private String _Note;
    [JsonInclude]
    private DateTime _DataUltimaModifica;
    public Boolean Finished { get; set; }
    public Int32 Id { get; set; }
    [JsonIgnore]
    public Boolean RefreshReportSospeso
    {
        get { return _RefreshReportSospeso; }
        set { _RefreshReportSospeso = value; }
    }
    [JsonIgnore]
    public WizardPage[] Pagine
    {
        get { return _Pagine; }
        set { _Pagine = value; }
    }
    [JsonIgnore]
    public Controllo[] Contenitori
    {
        get { return _Contenitori; }
        set { _Contenitori = value; }
    }
    [JsonIgnore]
    public Controllo[] Controlli
    {
        get { return _Controlli; }
        set { _Controlli = value; }
    }
    [JsonIgnore]
    public Formula[] Formule
    {
        get { return _Formule; }
        set { _Formule = value; }
    }
    [JsonIgnore]
    public Variabile[] Variabili
    {
        get { return _Variabili; }
        set { _Variabili = value; }
    }
    [JsonIgnore]
    public Int32 ContatoreVariabili
    {
        get { return _ContatoreVariabili; }
        set { _ContatoreVariabili = value; }
    }
    [JsonIgnore]
    public Int32 ContatoreFormule
    {
        get { return _ContatoreFormule; }
        set { _ContatoreFormule = value; }
    }
    [JsonIgnore]
    public Int32 ContatorePagine
    {
        get { return _ContatorePagine; }
        set { _ContatorePagine = value; }
    }
    [JsonIgnore]
    public Int32 ContatoreControlli
    {
        get { return _ContatoreControlli; }
        set { _ContatoreControlli = value; }
    }
    [JsonIgnore]
    public Int32 ContatoreContenitori
    {
        get { return _ContatoreContenitori; }
        set { _ContatoreContenitori = value; }
    }
    [JsonIgnore]
    public Int32 Revisione
    {
        get { return _Revisione; }
        set { _Revisione = value; }
    }
    [JsonIgnore]
    public String Note
    {
        get { return _Note; }
        set { _Note = value; }
    }
    [JsonIgnore]
    public DateTime DataUltimaModifica
    {
        get { return _DataUltimaModifica; }
        set { _DataUltimaModifica = value; }
    }
    /// <summary>
    /// Funzione is not serialized. GetDataSet reads NrAtto, Parte, Serie and TipoAtto from
    /// Funzione.DatiProcedimentoInCorso, so Funzione must be set before a "VariabiliA3" row can be
    /// built.
    /// </summary>
    [JsonIgnore]
    private Funzione _Funzione;
    [JsonIgnore]
    public Funzione Funzione
    {
        get { return _Funzione; }
        set { _Funzione = value; }
    }
    public event EventiPulisciEventHandler EventiPulisci;
    public event EventiRiassegnaEventHandler EventiRiassegna;
    public event OggettoSelezionatoEventHandler OggettoSelezionato;
    /// <summary>
    /// The field-targeted NonSerialized keeps the loader out of binary serialization as well as
    /// JSON. A deserialized wizard has no loader until one is assigned.
    /// </summary>
    [JsonIgnore]
    [field: NonSerialized]
    public ScriptLoaderService ScriptLoader { get; set; }
    [JsonIgnore]
    public FunctionFactory<Func<Task>> FunctionFactory { get; set; }
    #region "Costruttori"

    /// <summary>
    /// The wizard starts empty: zero-length arrays and every counter at -1, which the lookups read
    /// as "no elements". Leggi starts from this state.
    /// </summary>
    public Wizard()
    {
        Finished = false;
        _ContatoreVariabili = -1;
        _ContatoreFormule = -1;
        _ContatorePagine = -1;
        _ContatoreControlli = -1;
        _ContatoreContenitori = -1;
        _Note = "";
        _Controlli = new Controllo[0];
        _Contenitori = new Controllo[0];
        _Formule = new Formula[0];
        _Pagine = new WizardPage[0];
        _Variabili = new Variabile[0];
        FunctionFactory = new FunctionFactory<Func<Task>>();
    }
    #endregion
    #region "Metodi"
    /// <summary>
    /// Call this after the arrays are filled. It gives every element a Wizard back-reference and
    /// subscribes action, which may be null, to each control's MustRefreshReport. It then renders
    /// and only afterwards runs the SuInizializzazione functions. Calling it twice subscribes
    /// action twice. It awaits nothing, so it completes synchronously.
    /// </summary>
    public async Task Inizializza(Controllo.MustRefreshReportEventHandler action = null)
    {
        foreach (WizardPage p in _Pagine)
            p.Wizard = this;
        foreach (Controllo o in _Contenitori)
            o.Wizard = this;
        foreach (Controllo k in _Controlli)
        {
            k.Wizard = this;
            k.MustRefreshReport += action;
        }
        foreach (Formula m in _Formule)
            m.Wizard = this;
        foreach (Variabile l in _Variabili)
            l.Wizard = this;

        GraphicRender.Render(this);

        // Execute Inits
        for (int i = 0; i <= _ContatoreControlli; i++)
        {
            // Only indexes 0 through _ContatoreControlli are visited. Blank or whitespace-only
            // SuInizializzazione values are skipped.
            if (!string.IsNullOrWhiteSpace(_Controlli[i].SuInizializzazione))
            {
                Console.WriteLine($"EseguiFunzioneAsync: {_Controlli[i].SuInizializzazione}");
                _Controlli[i].EseguiFunzione(_Controlli[i].SuInizializzazione, null);
            }
        }
    }
    /// <summary>
    /// Returns true until RefreshReportSospendi is called, and again after RefreshReportRiprendi.
    /// </summary>
    public Boolean RefreshReportGetStato()
    {
        return !(_RefreshReportSospeso);
    }
    public void RefreshReportSospendi()
    {
        _RefreshReportSospeso = true;
    }
    public void RefreshReportRiprendi()
    {
        _RefreshReportSospeso = false;
    }
    /// <summary>
    /// Builds the "RequestSystem" DataSet with four tables: "Campi" holds typed columns per
    /// control, "Formule" and "Variabili" hold string columns, and "VariabiliA3" holds the variable
    /// columns plus _NrAtto and _DefinizioneAtto. Each table gets at most one row, filled from the
    /// tags among Use's values; the keys are ignored. An error while defining columns, such as a
    /// duplicate name, returns null. An error while filling rows returns the tables built so far.
    /// </summary>
    public async Task<DataSet> GetDataSet(Dictionary<String, String> Use, Boolean CostruisciUc = false)
    {
        DataSet objects = new DataSet("RequestSystem");
        // With CostruisciUc the caller's Use is replaced by a dictionary built below that names
        // only variables. Campi and Formule then get no rows.
        if (CostruisciUc)
        {
            Use = new Dictionary<string, string>();
        }
        try
        {
            var columns = new DataTable("Campi");
            String Nome;
            if (_Controlli is not null && _Controlli.Length > 0)
            {
                for (Int32 counter = 0; counter < _Controlli.Length; counter++)
                {
                    Nome = _Controlli[counter].Nome;
                    // Column types follow the control kind: numeric CasellaTesto and Cittadino
                    // give int, other CasellaTesto and RichiestaDato give String, CheckBox and
                    // Opzione give Boolean, and Data and DataOra give DateTime. Any other kind
                    // gets no column, so its value cannot be stored.
                    if (_Controlli[counter] is CasellaTesto)
                    {
                        Type tipo;
                        if (((CasellaTesto)_Controlli[counter]).TipoTesto == TipoTesto.Numerico)
                            tipo = typeof(int);
                        else
                            tipo = typeof(String);
                        columns.Columns.Add(new DataColumn(Nome, tipo));
                    }
                    else if ((_Controlli[counter] is CheckBox) || _Controlli[counter] is Opzione)
                        columns.Columns.Add(new DataColumn(Nome, typeof(Boolean)));
					else if (_Controlli[counter] is Cittadino)
						columns.Columns.Add(new DataColumn(Nome, typeof(int)));
					else if (_Controlli[counter] is Data)
						columns.Columns.Add(new DataColumn(Nome, typeof(DateTime)));
					else if (_Controlli[counter] is DataOra)
						columns.Columns.Add(new DataColumn(Nome, typeof(DateTime)));
					else if (_Controlli[counter] is Data)
						columns.Columns.Add(new DataColumn(Nome, typeof(DateTime)));
					else if (_Controlli[counter] is RichiestaDato)
						columns.Columns.Add(new DataColumn(Nome, typeof(String)));
				}
            }

			var formule = new DataTable("Formule");
            if (_Formule is not null && _Formule.Length > 0)
            {
				for (Int32 counter = 0; counter < _Formule.Length; counter++)
				{
					Nome = _Formule[counter].Nome;
					formule.Columns.Add(new DataColumn(Nome, typeof(String)));
				}
			}

			var variabili = new DataTable("Variabili");
            if (_Variabili is not null && _Variabili.Length > 0)
            {
				for (Int32 counter = 0; counter < _Variabili.Length; counter++)
				{
					Nome = _Variabili[counter].Nome;
					variabili.Columns.Add(new DataColumn(Nome, typeof(String)));
					if (CostruisciUc)
					{
						Use.Add("Variabili." + Nome, "Variabili." + Nome);
					}
					_Variabili[counter].CorpoContenutoCorrettamente();
				}
			}

			// Consumers find this table under the name "VariabiliA3". Its variable columns hold
			// ValorePresentazioneA4 rather than ValorePresentazione.
			var variabiliA4 = new DataTable("VariabiliA3");
			if (_Variabili is not null && _Variabili.Length > 0)
			{
				for (Int32 counter = 0; counter < _Variabili.Length; counter++)
				{
					Nome = _Variabili[counter].Nome;
					variabiliA4.Columns.Add(new DataColumn(Nome, typeof(String)));
				}
			}

            variabiliA4.Columns.Add(new DataColumn("_NrAtto", typeof(String)));
            variabiliA4.Columns.Add(new DataColumn("_DefinizioneAtto", typeof(String)));

			objects.Tables.Add(columns);
            objects.Tables.Add(formule);
            objects.Tables.Add(variabili);            
            objects.Tables.Add(variabiliA4);

            try
            {
				if (Use is not null)
                {
					DataRow? RowColumns = null;
                    DataRow? RowFormule = null;
                    DataRow? RowVariabili = null;
                    DataRow? RowVariabiliA4 = null;
					
					// Each tag has the form Prefix.Name, for example "Campi.Cognome". Only the
					// first two dot-separated parts are used, and other prefixes are ignored. An
					// exception for one tag drops only that tag's value.
					foreach (String tag in Use.Values)
                    {
                        String[] minuscolo = tag.Split(".");
						if (minuscolo[0] == "Campi")
						{
                            try
                            {
                                if (RowColumns is null)
                                    RowColumns = columns.NewRow();
                                // The control's Valore property is read by reflection. A control
                                // without one leaves its cell as DBNull.
                                Controllo objControl = (Controllo)GetOggettoInterno(minuscolo[1]);
                                if (objControl is not null)
                                {
                                    PropertyInfo field = objControl.GetType().GetProperty("Valore");
                                    if (field != default(PropertyInfo))
                                        RowColumns[minuscolo[1]] = field.GetValue(objControl);
                                }
                            }
                            catch (Exception) { }
                        }
						else if (minuscolo[0] == "Formule")
						{
                            try
                            {
                                if (RowFormule is null)
                                    RowFormule = formule.NewRow();
                                // The formula is evaluated here by awaiting GetValore(null). A
                                // name that is not found, or is not a formula, throws and is
                                // skipped.
                                RowFormule[minuscolo[1]] = (await ((Formula)GetOggettoInterno(minuscolo[1])).GetValore(null))?.ToString();
                            }
                            catch (Exception) { }
                        }
						else if (minuscolo[0] == "Variabili")
						{
							try
							{
								if (RowVariabili is null)
									RowVariabili = variabili.NewRow();
                                if (RowVariabiliA4 is null)
                                    RowVariabiliA4 = variabiliA4.NewRow();
                                // A "Variabili" tag writes to both rows. The rows are created even
                                // when the name is not found, in which case they stay empty.
                                Variabile? var = (Variabile)GetOggettoInterno(minuscolo[1]);
                                if (var is not null)
                                {
                                    RowVariabili[minuscolo[1]] = var.ValorePresentazione;
                                    RowVariabiliA4[minuscolo[1]] = var.ValorePresentazioneA4;
                                }
                            }
							catch (Exception) {
							}
						}
					}
					if (RowColumns is not null)
						columns.Rows.Add(RowColumns);
					if (RowFormule is not null)
						formule.Rows.Add(RowFormule);
					if (RowVariabili is not null)
						variabili.Rows.Add(RowVariabili);
					if (RowVariabiliA4 is not null)
					{
                        // These lines run only if a variable tag created the row. If Funzione is
                        // null, the exception skips everything that follows, so "VariabiliA3" gets
                        // no row while the other tables keep theirs.
                        RowVariabiliA4["_NrAtto"] = this.Funzione.DatiProcedimentoInCorso?.NrAtto;
                        String parte = "";
                        if (!string.IsNullOrEmpty(this.Funzione.DatiProcedimentoInCorso?.Parte))
                            parte = "PARTE " + this.Funzione.DatiProcedimentoInCorso.Parte;
                        String serie = "";
                        if (!string.IsNullOrEmpty(this.Funzione.DatiProcedimentoInCorso?.Serie))
                            serie = "SERIE " + this.Funzione.DatiProcedimentoInCorso.Serie;
                        // The four annotation types map to fixed titles. Any other type takes the
                        // cell's current text, which is empty here, then a space and TipoAtto's
                        // text. The Trim below removes the leading space.
                        if (this.Funzione.DatiProcedimentoInCorso?.TipoAtto == TipologiaAtto.NascitaAnnotazione)
                            RowVariabiliA4["_DefinizioneAtto"] = "ATTO DI NASCITA";
                        else if(this.Funzione.DatiProcedimentoInCorso?.TipoAtto == TipologiaAtto.MatrimonioAnnotazione)
                            RowVariabiliA4["_DefinizioneAtto"] = "ATTO DI MATRIMONIO";
                        else if (this.Funzione.DatiProcedimentoInCorso?.TipoAtto == TipologiaAtto.MorteAnnotazione)
                            RowVariabiliA4["_DefinizioneAtto"] = "ATTO DI MORTE";
                        else if (this.Funzione.DatiProcedimentoInCorso?.TipoAtto == TipologiaAtto.CittadinanzaAnnotazione)
                            RowVariabiliA4["_DefinizioneAtto"] = "ATTO DI CITTADINANZA";
                        else
						    RowVariabiliA4["_DefinizioneAtto"] = RowVariabiliA4["_DefinizioneAtto"]?.ToString() + " " + this.Funzione.DatiProcedimentoInCorso?.TipoAtto?.ToString();
                        // For example, MorteAnnotazione with Parte "1" and Serie "A" gives "ATTO
                        // DI MORTE PARTE 1 SERIE A". With both empty it gives "ATTO DI MORTE".
                        RowVariabiliA4["_DefinizioneAtto"] = RowVariabiliA4["_DefinizioneAtto"]?.ToString() + " " + parte + " " + serie;
                        RowVariabiliA4["_DefinizioneAtto"] = RowVariabiliA4["_DefinizioneAtto"]?.ToString()?.Trim();
						variabiliA4.Rows.Add(RowVariabiliA4);

						// Every variable the tags left as DBNull receives its
						// ValorePresentazioneA4. "VariabiliA3" thus holds all variables, while
						// "Variabili" holds only the requested ones.
						if (_Variabili is not null && _Variabili.Length > 0)
						{
							for (Int32 counter = 0; counter < _Variabili.Length; counter++)
							{
								Nome = _Variabili[counter].Nome;
								if (RowVariabiliA4[Nome] == System.DBNull.Value)
								{
									RowVariabiliA4[Nome] = _Variabili[counter].ValorePresentazioneA4;
								}
							}
						}
                    }
                }
            }
            catch (Exception) { }
            return objects;
        }
        catch (Exception)
        {
            return null;
        }
    }
    /// <summary>
    /// Lists names in the order pages, controls, containers, formulas, variables, taking a whole
    /// array when its counter is above -1. A null array, except for pages, resets its counter to
    /// -1, so GetOggettoInterno then skips that kind.
    /// </summary>
    public List<String> GetOggetti()
    {
        List<String> Lst = new List<string>();
        if (_ContatorePagine > -1)
            Lst.AddRange(_Pagine.Select(p => p.Nome));
        if ((_ContatoreControlli > -1) && (_Controlli is not null))
            Lst.AddRange(_Controlli.Select(c => c.Nome));
        else
            _ContatoreControlli = -1;
        if ((_ContatoreContenitori > -1) && (_Contenitori is not null))
            Lst.AddRange(_Contenitori.Select(c => c.Nome));
        else
            _ContatoreContenitori = -1;
        if ((_ContatoreFormule > -1) && (_Formule is not null))
            Lst.AddRange(_Formule.Select(f => f.Nome));
        else
            _ContatoreFormule = -1;
        if ((_ContatoreVariabili > -1) && (_Variabili is not null))
            Lst.AddRange(_Variabili.Select(v => v.Nome));
        else
            _ContatoreVariabili = -1;
        return Lst;
    }
    /// <summary>
    /// Logs the name, whether it resolves and the object's Valore, then returns the unrestricted
    /// GetOggettoInterno result.
    /// </summary>
    public object Oggetto(String NomeOggetto)
    {
        Console.WriteLine($".Oggetto funzione parametro: {NomeOggetto}");
        Console.WriteLine($".Oggetto oggetto è {(GetOggettoInterno(NomeOggetto) == null ? "null" : "non null")} ");
        Console.WriteLine($".Oggetto valore {GetOggettoInterno(NomeOggetto)?.GetType().GetProperty("Valore")?.GetValue(GetOggettoInterno(NomeOggetto))}");
        return GetOggettoInterno(NomeOggetto);
    }
    /// <summary>
    /// Searches case-insensitively by Nome in the order pages, controls, containers, formulas,
    /// variables, and returns the first match. A name shared across kinds therefore yields the
    /// earlier kind. SoloFormule limits the search to formulas. A null NomeOggetto throws as soon
    /// as any searched kind has an element.
    /// </summary>
    public object? GetOggettoInterno(String NomeOggetto, Boolean SoloFormule = false)
    {
        if (!SoloFormule)
        {
            if (_ContatorePagine > -1)
            {
                for (short counter = 0; counter <= _ContatorePagine; counter++)
                {
                    if (_Pagine[counter].Nome.ToUpper() == NomeOggetto.ToUpper())
                        return _Pagine[counter];
                }
            }
            if (_ContatoreControlli > -1)
            {
                for (short counter = 0; counter <= _ContatoreControlli; counter++)
                {
                    if (_Controlli[counter].Nome.ToUpper() == NomeOggetto.ToUpper())
                        return _Controlli[counter];
                }
            }
            if (_ContatoreContenitori > -1)
            {
                for (short counter = 0; counter <= _ContatoreContenitori; counter++)
                {
                    if (_Contenitori[counter].Nome.ToUpper() == NomeOggetto.ToUpper())
                        return _Contenitori[counter];
                }
            }
        }
        if (_ContatoreFormule > -1)
        {
            for (short counter = 0; counter <= _ContatoreFormule; counter++)
            {
                if (_Formule[counter].Nome.ToUpper() == NomeOggetto.ToUpper())
                    return _Formule[counter];
            }
        }
        if (!SoloFormule)
        {
            if (_ContatoreVariabili > -1)
            {
                for (short counter = 0; counter <= _ContatoreVariabili; counter++)
                {
                    if (_Variabili[counter].Nome.ToUpper() == NomeOggetto.ToUpper())
                        return _Variabili[counter];
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Returns "" when the name is unknown, names a non-formula, evaluates to null, or throws. The
    /// lookup spans every kind, so an earlier page, control or container with the same name hides
    /// the formula.
    /// </summary>
    public async Task<String?> FormulaGetValore(String NomeFormula)
    {
        try
        {
            Object? obj = GetOggettoInterno(NomeFormula);
            if (obj is not null && obj is Formula)
            {
                return (await ((Formula)obj).GetValore(null))?.ToString() ?? "";
            }
        }
        catch
        {
        }
        return "";

    }
    /// <summary>
    /// Identifies the control to OggettoSelezionato subscribers by Nome only. Nothing happens if
    /// there are no subscribers.
    /// </summary>
    public void ControlClick(Controllo sender, EventArgs e)
    {
        OggettoSelezionato?.Invoke(sender.Nome, e);
    }
    /// <summary>
    /// Applica la logica per la gestione RadioButton deselezionando le altre opzioni dello stesso contenitore
    /// </summary>
    public void CheckChanged(Controllo sender, EventArgs e)
    {
        try
        {
            // The group is every control in the full Controlli array that has type RadioButton and
            // the sender's Contenitore. Members are told apart by Nome, so a same-named control is
            // left alone. Any exception, such as a RadioButton that is not an Opzione, stops the
            // loop silently.
            if (sender.Tipo == Controllo.TipoControllo.RadioButton)
            {
                List<Controllo> AltreOpzioni = Controlli
                    .Where(c => 
                        (c.Contenitore == sender.Contenitore) && 
                        (c.Tipo == Controllo.TipoControllo.RadioButton) &&
                        (c.Nome != sender.Nome))
                    .ToList();
                AltreOpzioni.ForEach(c => ((Opzione)c).Valore = false);
            }
        }
        catch { }
    }
    /// <summary>
    /// A null sender is ignored. Otherwise Codice is stored as is, even when empty.
    /// </summary>
    public void RichiestaDatoCodiceImpostato(RichiestaDato sender, String Codice)
    {
        try
        {
            if (sender is not null)
            {
                sender.Valore = Codice;
            }
        }
        catch { }
    }
    /// <summary>
    /// A null sender throws on the first assignment, and the swallowed exception leaves nothing
    /// changed.
    /// </summary>
    public void CittadinoCodiceImpostato(Cittadino sender, string Codice, TipoSesso sesso)
    {
        try
        {
            sender.CittadinoSesso = sesso;
            sender.Valore = int.TryParse(Codice, out int value) ? value : 0; // Ai cittadini serve un numero per il funzionamento, quindi se non riesce a convertire il numero, mette 0, che non esiste nel DB
        }
        catch { }
    }
    public void RichiestaDatoCodiceAnnullato(RichiestaDato sender)
    {
        try
        {
            if (sender is not null)
            {
                sender.Valore = "";
            }
        }
        catch { }
    }
    public void CittadinoCodiceAnnullato(Cittadino sender)
    {
        try
        {
            sender.CittadinoSesso = TipoSesso.NonDefinito;
            sender.Valore = 0;
        }
        catch { }
    }
    /// <summary>
    /// Deserializes one object graph from the stream's current position and maps it onto a new
    /// Wizard. Any exception is discarded, so after a failure the result holds the constructor's
    /// defaults or whatever was mapped before the error. No back-references are set; Inizializza
    /// provides them.
    /// </summary>
    public static Wizard Leggi(System.IO.MemoryStream memoryStream)
    {
        Wizard tmp = new();
        var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        try
        {
            dynamic obj = formatter.Deserialize(memoryStream);
            WizardExtensions.MapDynamicToWizard(obj, tmp);
        }
        catch (Exception ex)
        {
            ex.ToString();
        }
        return tmp;
    }
    public static byte[] GetDatiReport(byte[] Report, Wizard Wizard)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            return ms.ToArray();
        }
    }
}
#pragma warning restore SYSLIB0051

#endregion
