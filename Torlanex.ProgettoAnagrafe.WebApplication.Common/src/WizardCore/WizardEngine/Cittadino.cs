/*
 * A wizard control that holds a citizen id in Valore and exposes read-only display values for that
 * citizen, such as name, birth date, municipalities, citizenship and birth-record details. When no
 * CittadinoComponent is bound, setting Valore queues a fetch on Wizard.FunctionFactory: it reads
 * the citizen record, then the birth, residence and AIRE municipalities and the citizenship state.
 * The getters then read those DTOs. When a component is bound, every display getter reads the
 * component instead and no fetch is queued. Setters for the configurable and visibility flags call
 * EnqueueRefresh(Nome) so the rendered control follows the model. Valida checks the bound
 * component's required-field state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

/// <summary>
/// Only the private fields marked JsonInclude are written by System.Text.Json, because every public
/// property carrying state is marked JsonIgnore. Deserializing therefore restores the raw values
/// without running any setter, so no fetch, SuCambioValore call or refresh happens on load.
/// </summary>
[Serializable]
public class Cittadino : Controllo
{
    #region Properties

    #region Base Properties

    #region JsonInclude

    /// <summary>
    /// The selected citizen id; 0 means no citizen, and the fetch in Valore then clears
    /// CittadinoDTO instead of reading it.
    /// </summary>
    [JsonInclude]
    private int _Valore;

    [JsonInclude]
    private bool _Obbligatorio;

    [JsonInclude]
    private TipoSesso _Sesso;

    [JsonInclude]
    private string _CittadinoCognome;

    [JsonInclude]
    private string _CittadinoNome;

    [JsonInclude]
    private DateTime _CittadinoNascitaData;

    [JsonInclude]
    private bool _CittadinoNascitaDataVisibile;

    [JsonInclude]
    private string _CittadinoNascitaComune;

    [JsonInclude]
    private int _CittadinoIDNascitaComune;

    [JsonInclude]
    private bool _CittadinoNascitaComuneVisibile;

    [JsonInclude]
    private string _CittadinoResidenzaComune;

    [JsonInclude]
    private int _CittadinoIDResidenzaComune;

    [JsonInclude]
    private bool _CittadinoResidenzaComuneVisibile;

    [JsonInclude]
    private string _CittadinoAIREIscrizioneComune;

    [JsonInclude]
    private int _CittadinoIDAIREIscrizioneComune;

    [JsonInclude]
    private bool _CittadinoAIREIscrizioneComuneVisibile;

    [JsonInclude]
    private AttoDTO _CittadinoNascitaAtti;

    [JsonInclude]
    private string _CittadinoCittadinanza;

    [JsonInclude]
    private bool _CittadinoCittadinanzaVisibile;

    [JsonInclude]
    private bool _CittadinoNascitaAttiOriginaleVisibile;

    [JsonInclude]
    private bool _CittadinoNascitaAttiTrascrittoVisibile;

    [JsonInclude]
    private bool _CittadinoSessoVisibile;

    [JsonInclude]
    private TipoSesso _CittadinoSesso;

    #endregion

    #region JsonIgnore


    [JsonIgnore]
    private bool mLoop;

    [JsonIgnore]
    [Category("Cittadino")]
    [Browsable(true)]
    [ReadOnly(false)]
    [Description("Valore di default")]
    public int Valore
    {
        get => _Valore;
        set
        {
            // Assigning the current id does nothing: no refetch, no SuCambioValore and no refresh.
            // After deserialization the DTOs are empty, but setting the same id still will not
            // load them; ForceRefresh only reruns the change handler.
            if (_Valore == value) return;

            var Refresh = _Valore != value;

            _Valore = value;

            // The fetch is only needed when unbound, because a bound component supplies every
            // display value itself. The work is queued rather than awaited, under the label
            // "{Nome} - FetchCittadinoDTO".
            if (Component == null && Refresh)
                Wizard.FunctionFactory.Enqueue(async () =>
                {
                    // The citizen is read first because each lookup below takes its code from
                    // CittadinoDTO. For example, with Valore = 0, CittadinoDTO becomes null and
                    // every lookup below resolves to null.
                    CittadinoDTO = Valore == 0
                        ? null
                        : await Wizard.Funzione.WebServerLink.StatoCivileCittadiniRead(Valore);

                    // "is null or 0" covers both a missing citizen and an unset municipality code,
                    // and the ?? -1 only satisfies the nullable argument. For example, if
                    // NascitaComune is 0, ComuneCittadinoNascitaDTO is null, so
                    // CittadinoNascitaComune returns "" and CittadinoIDNascitaComune returns "0".
                    ComuneCittadinoNascitaDTO = CittadinoDTO?.NascitaComune is null or 0
                        ? null
                        : await Wizard.Funzione.WebServerLink.TabelleComuniRead(CittadinoDTO?.NascitaComune ?? -1);

                    ComuneCittadinoResidenzaDTO = CittadinoDTO?.ResidenzaComune is null or 0
                        ? null
                        : await Wizard.Funzione.WebServerLink.TabelleComuniRead(CittadinoDTO?.ResidenzaComune ?? -1);

                    ComuneCittadinoAIREDTO = CittadinoDTO?.AIREIscrizioneComune is null or 0
                        ? null
                        : await Wizard.Funzione.WebServerLink.TabelleComuniRead(CittadinoDTO?.AIREIscrizioneComune ?? -1);

                    // A null, empty or whitespace citizenship code skips the state lookup, and
                    // CittadinoCittadinanza then returns "".
                    StatoCittadinoDTO = string.IsNullOrWhiteSpace(CittadinoDTO?.Cittadinanza)
                        ? null
                        : await Wizard.Funzione.WebServerLink.TabelleStatiRead(CittadinoDTO?.Cittadinanza);
                },
                    $"{Nome} - FetchCittadinoDTO");

            // Runs the control's configured change handler synchronously from the setter, after
            // the fetch has been queued. A refresh under the control's name is then queued.
            EseguiFunzione(SuCambioValore);

            EnqueueRefresh(Nome);
        }
    }

    /// <summary>
    /// Awaits SuCambioValore again without changing the id or refetching any DTO.
    /// </summary>
    public async Task ForceRefresh()
    {
        await EseguiFunzioneAsync(SuCambioValore);
    }

    /// <summary>
    /// Write-only back door: it stores the id and queues a refresh but skips the fetch and
    /// SuCambioValore. When unbound, CittadinoDTO and the lookups keep describing the previous
    /// citizen until Valore is set.
    /// </summary>
    [JsonIgnore]
    public int ValoreDiretto
    {
        set
        {
            _Valore = value;
            EnqueueRefresh(Nome);
        }
    }

    /// <summary>
    /// Unlike the other setters, this refreshes even when the value is unchanged. Valida reads it
    /// to decide whether an empty component is an error.
    /// </summary>
    [JsonIgnore]
    [Category("Cittadino")]
    [Browsable(true)]
    [ReadOnly(false)]
    [Description("Indica se il Campo è Obbligatorio")]
    public bool Obbligatorio
    {
        get => _Obbligatorio;
        set
        {
            _Obbligatorio = value;
            EnqueueRefresh(Nome);
        }
    }

    /// <summary>
    /// Chooses which gendered citizenship text CittadinoCittadinanza returns when no component is
    /// bound. This is separate from CittadinoSesso, which reports the citizen's own sex.
    /// </summary>
    [JsonIgnore]
    [Category("Cittadino")]
    [Browsable(true)]
    [ReadOnly(false)]
    [Description("Tipo Valore da Richiedere")]
    public TipoSesso Sesso
    {
        get => _Sesso;
        set
        {
            if (value == _Sesso) return;

            _Sesso = value;
            EnqueueRefresh(Nome);
        }
    }

    #region Valori Cittadino

    /// <summary>
    /// All display getters follow one rule: if unbound, read the fetched DTO; otherwise cast
    /// Component to CittadinoComponent and read it. Both paths fall back to "" or "0", so callers
    /// never get null.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Cognome del Cittadino")]
    public string CittadinoCognome
        => Component == null
            ? CittadinoDTO?.Cognome ?? ""
            : ((CittadinoComponent)Component)?.CittadinoCognome ?? "";

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Nome del Cittadino")]
    public string CittadinoNome
        => Component == null ? CittadinoDTO?.Nome ?? "" : ((CittadinoComponent)Component)?.CittadinoNome ?? "";

    /// <summary>
    /// With no component and no fetched birth date, this returns the short date of
    /// default(DateTime) in the current culture, not an empty string.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Data di Nascita del Cittadino")]
    public string CittadinoNascitaData
        => Component == null
            ? CittadinoDTO?.NascitaData?.ToShortDateString() ?? new DateTime().ToShortDateString()
            : ((CittadinoComponent)Component)?.CittadinoNascitaData.ToShortDateString() ??
              new DateTime().ToShortDateString();

    /// <summary>
    /// The visibility setters store and refresh only on a real change. Their backing fields are
    /// JsonInclude, so the flags survive serialization.
    /// </summary>
    public bool CittadinoNascitaDataVisibile
    {
        get => _CittadinoNascitaDataVisibile;
        set
        {
            if (value == _CittadinoNascitaDataVisibile) return;

            _CittadinoNascitaDataVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Comune di Nascita del Cittadino")]
    public string CittadinoNascitaComune
        => Component == null
            ? ComuneCittadinoNascitaDTO?.Descrizione ?? ""
            : ((CittadinoComponent)Component)?.CittadinoNascitaComune ?? "";

    /// <summary>
    /// The code is returned as text; "0" means no municipality was resolved, for example before the
    /// fetch completes or when the citizen has no birth municipality.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("ID Comune di Nascita del Cittadino")]
    public string CittadinoIDNascitaComune
        => Component == null
            ? ComuneCittadinoNascitaDTO?.Codice.ToString() ?? "0"
            : ((CittadinoComponent)Component)?.CittadinoIDNascitaComune.ToString() ?? "0";

    [JsonIgnore]
    public bool CittadinoNascitaComuneVisibile
    {
        get => _CittadinoNascitaComuneVisibile;
        set
        {
            if (value == _CittadinoNascitaComuneVisibile) return;

            _CittadinoNascitaComuneVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Comune di Residenza del Cittadino")]
    public string CittadinoResidenzaComune
        => Component == null
            ? ComuneCittadinoResidenzaDTO?.Descrizione ?? ""
            : ((CittadinoComponent)Component)?.CittadinoResidenzaComune ?? "";

    /// <summary>
    /// Same pattern as the birth municipality id, but it reads the residence lookup or the
    /// component's residence id.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("ID Comune di Residenza del Cittadino")]
    public string CittadinoIDResidenzaComune
        => Component == null
            ? ComuneCittadinoResidenzaDTO?.Codice.ToString() ?? "0"
            : ((CittadinoComponent)Component)
            ?.CittadinoIDResidenzaComune.ToString() ?? "0";

    [JsonIgnore]
    public bool CittadinoResidenzaComuneVisibile
    {
        get => _CittadinoResidenzaComuneVisibile;
        set
        {
            if (value == _CittadinoResidenzaComuneVisibile) return;

            _CittadinoResidenzaComuneVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Comune di Iscrizione AIRE del Cittadino")]
    public string CittadinoAIREIscrizioneComune
        => Component == null
            ? ComuneCittadinoAIREDTO?.Descrizione ?? ""
            : ((CittadinoComponent)Component)?.CittadinoAIREIscrizioneComune ?? "";

    /// <summary>
    /// Same pattern for the AIRE registration municipality; "0" when none is resolved.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("ID Comune di Iscrizione AIRE del Cittadino")]
    public string CittadinoIDAIREIscrizioneComune
        => Component == null
            ? ComuneCittadinoAIREDTO?.Codice.ToString() ?? "0"
            : ((CittadinoComponent)Component)
            ?.CittadinoIDAIREIscrizioneComune.ToString() ?? "0";

    [JsonIgnore]
    public bool CittadinoAIREIscrizioneComuneVisibile
    {
        get => _CittadinoAIREIscrizioneComuneVisibile;
        set
        {
            if (value == _CittadinoAIREIscrizioneComuneVisibile) return;

            _CittadinoAIREIscrizioneComuneVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    /// <summary>
    /// Each birth-record getter re-reads NascitaAtti from the component or the DTO and stores it
    /// into the JsonInclude field _CittadinoNascitaAtti. Reading any of them therefore updates what
    /// gets serialized. The result is 0 if either the record or its original municipality is
    /// missing.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("ID del Comune dell'Atto Originale di Nascita del Cittadino")]
    public int CittadinoNascitaAttoOriginaleIDComune
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti == null || _CittadinoNascitaAtti.ComuneOriginale == null
                ? 0
                : _CittadinoNascitaAtti.ComuneOriginale.Codice;
        }
    }

    /// <summary>
    /// Same as the original-record id, but it returns the transcribed record's municipality code,
    /// or 0 if the record or that municipality is missing.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("ID del Comune dell'Atto Trascritto di Nascita del Cittadino")]
    public int CittadinoNascitaAttoTrascrittoIDComune
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti == null || _CittadinoNascitaAtti.ComuneTrascritto == null
                ? 0
                : _CittadinoNascitaAtti.ComuneTrascritto.Codice;
        }
    }

    /// <summary>
    /// The year, number, part, series and digital getters below use the same re-read. Numbers fall
    /// back to 0 and text falls back to "" when no record is available.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Anno dell'Atto Originale di Nascita del Cittadino")]
    public int CittadinoNascitaAttoOriginaleAnno
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.AnnoOriginale ?? 0;
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Anno dell'Atto Trascritto di Nascita del Cittadino")]
    public int CittadinoNascitaAttoTrascrittoAnno
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.AnnoTrascritto ?? 0;
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Nr dell'Atto Originale di Nascita del Cittadino")]
    public int CittadinoNascitaAttoOriginaleNr
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.AttoOriginale ?? 0;
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Nr dell'Atto Trascritto di Nascita del Cittadino")]
    public int CittadinoNascitaAttoTrascrittoNr
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.AttoTrascritto ?? 0;
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Parte dell'Atto Originale di Nascita del Cittadino")]
    public string CittadinoNascitaAttoOriginaleParte
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.ParteOriginale ?? "";
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Parte dell'Atto Trascritto di Nascita del Cittadino")]
    public string CittadinoNascitaAttoTrascrittoParte
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.ParteTrascritto ?? "";
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Serie dell'Atto Originale di Nascita del Cittadino")]
    public string CittadinoNascitaAttoOriginaleSerie
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.SerieOriginale ?? "";
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Serie dell'Atto Trascritto di Nascita del Cittadino")]
    public string CittadinoNascitaAttoTrascrittoSerie
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.SerieTrascritto ?? "";
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Atto Digitale Originale di Nascita del Cittadino")]
    public string CittadinoNascitaAttoOriginaleDigitale
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.DigitaleOriginale ?? "";
        }
    }

    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Atto Digitale Trascitto di Nascita del Cittadino")]
    public string CittadinoNascitaAttoTrascrittoDigitale
    {
        get
        {
            _CittadinoNascitaAtti = Component == null
                ? CittadinoDTO?.NascitaAtti
                : ((CittadinoComponent)Component)?.CittadinoNascitaAtti;

            return _CittadinoNascitaAtti?.DigitaleTrascritto ?? "";
        }
    }

    /// <summary>
    /// When unbound, the form depends on the configured Sesso. For example, Maschile returns
    /// Cittadinanza_Maschile and Femminile returns Cittadinanza_Femminile; any other value,
    /// including NonDefinito, returns Cittadinanza_Generica. When bound, the component's text is
    /// returned as is.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Cittadinanza del Cittadino")]
    public string CittadinoCittadinanza
    {
        get
        {
            return Component == null
                ? Sesso switch
                {
                    TipoSesso.Maschile => StatoCittadinoDTO?.Cittadinanza_Maschile ?? "",
                    TipoSesso.Femminile => StatoCittadinoDTO?.Cittadinanza_Femminile ?? "",
                    _ => StatoCittadinoDTO?.Cittadinanza_Generica ?? ""
                }
                : ((CittadinoComponent)Component)?.CittadinoCittadinanza ?? "";
        }
    }

    public bool CittadinoCittadinanzaVisibile
    {
        get => _CittadinoCittadinanzaVisibile;
        set
        {
            if (value == _CittadinoCittadinanzaVisibile) return;

            _CittadinoCittadinanzaVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    public bool CittadinoNascitaAttiOriginaleVisibile
    {
        get => _CittadinoNascitaAttiOriginaleVisibile;
        set
        {
            if (value == _CittadinoNascitaAttiOriginaleVisibile) return;

            _CittadinoNascitaAttiOriginaleVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    public bool CittadinoNascitaAttiTrascrittoVisibile
    {
        get => _CittadinoNascitaAttiTrascrittoVisibile;
        set
        {
            if (value == _CittadinoNascitaAttiTrascrittoVisibile) return;

            _CittadinoNascitaAttiTrascrittoVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    public bool CittadinoSessoVisibile
    {
        get => _CittadinoSessoVisibile;
        set
        {
            if (value == _CittadinoSessoVisibile) return;

            _CittadinoSessoVisibile = value;
            EnqueueRefresh(Nome);
        }
    }

    /// <summary>
    /// Filled only by the fetch queued in Valore and never serialized, so these are null after
    /// deserialization and while a fetch is pending.
    /// </summary>
    [JsonIgnore]
    public CittadiniStatoCivileDTO CittadinoDTO { get; set; }

    [JsonIgnore]
    public ComuniDTO ComuneCittadinoNascitaDTO { get; set; }

    [JsonIgnore]
    public ComuniDTO ComuneCittadinoResidenzaDTO { get; set; }

    [JsonIgnore]
    public ComuniDTO ComuneCittadinoAIREDTO { get; set; }

    [JsonIgnore]
    public StatoDTO StatoCittadinoDTO { get; set; }

    /// <summary>
    /// Precedence is the bound component's value, then the fetched citizen's sex, then the local
    /// field. That field defaults to NonDefinito in both constructors. The setter only writes the
    /// local field, so an assigned value shows only when neither a component nor a fetched citizen
    /// supplies one.
    /// </summary>
    [JsonIgnore]
    [Category("Dati Valorizzati")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("Sesso del Cittadino")]
    public TipoSesso CittadinoSesso
    {
        get => ((CittadinoComponent)Component)?._CittadinoSesso ?? CittadinoDTO?.Sesso ?? _CittadinoSesso;
        set => _CittadinoSesso = value;
    }

    #endregion

    #endregion

    #endregion

    #endregion

    #region Initialization

    /// <summary>
    /// Both constructors set the same defaults, with the birth municipality and sex shown and the
    /// sex undefined, and mark the control as a Cittadino. Keep the two in step when adding
    /// defaults.
    /// </summary>
    public Cittadino()
    {
        _CittadinoNascitaComuneVisibile = true;
        _CittadinoSessoVisibile = true;
        _CittadinoSesso = TipoSesso.NonDefinito;

        Tipo = TipoControllo.Cittadino;
    }

    public Cittadino(Wizard Wizard) :
        base(Wizard)
    {
        _CittadinoNascitaComuneVisibile = true;
        _CittadinoSessoVisibile = true;
        _CittadinoSesso = TipoSesso.NonDefinito;

        Tipo = TipoControllo.Cittadino;
    }

    /// <summary>
    /// True only when an id is set and its data source exists. For example, Valore = 5 with no
    /// component and a fetch that has not finished gives false, because CittadinoDTO is still null.
    /// </summary>
    public bool IsValid()
    {
        if (_Valore > 0 && (Component != null || CittadinoDTO != null))
        {
            return true;
        }
        return false;
    }

    #endregion

    #region Events

    public delegate void MustRefreshParentCittadinoEventHandler(Cittadino Sender);

    public event MustRefreshParentCittadinoEventHandler MustRefreshParentCittadino;

    #endregion

    #region Methods

    #endregion

    /// <summary>
    /// An unbound control always passes, since there is no input to check. Earlier errors are
    /// cleared first so that a passing run leaves no stale message.
    /// </summary>
    public override async Task<bool> Valida()
    {
        if (Component == null)
            return true;

        var cittadinoComponent = (CittadinoComponent)Component;

        cittadinoComponent.ClearErrorMessage();

        // A required control fails when the component has no name selector. Otherwise the
        // selector's own validation decides the result, so an optional control with a selector can
        // still fail.
        if (_Obbligatorio && cittadinoComponent.rsCognomeNome == null)
        {
            cittadinoComponent.SetErrorMessage($"Il campo è obbligatorio");
            return false;
        }

        if (cittadinoComponent.rsCognomeNome != null && !await cittadinoComponent.rsCognomeNome.Valida())
            return false;

        return true;
    }
}
