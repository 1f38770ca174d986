/*
 * A wizard text-box control that holds its value and its settings for display, validation and
 * default proposals in private fields that are serialized to JSON. Every property setter writes
 * its field and then calls EnqueueRefresh with the control's Nome. Changing Valore also passes
 * SuCambioValore to the base EseguiFunzione. Valida reads the bound Component as a
 * CasellaTestoComponent and clears its error message. It then runs the checks in a fixed order and
 * stops at the first failure, setting that failure's message on the component. For Parte and Serie
 * it may rewrite Valore through the setter, so validation can itself fire a change.
 */
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
using System;
using System.ComponentModel;
using System.Reflection.Metadata.Ecma335;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    [Serializable]
    public class CasellaTesto : Controllo, IControllo
    {
        public delegate void MustRefreshParentCasellaTestoEventHandler(CasellaTesto Sender);

        public enum PropostaWeb
        {
            Standard,
            Ente,
            Cognome,
            Nome,
            CodiceFiscale,
            NascitaComune,
            NascitaProvincia,
            Email,
            PartitaIva,
            RagioneSociale
        }

        /// <summary>
        /// The state is serialized through these JsonInclude fields, and every public property is
        /// marked JsonIgnore, so loading from JSON fills the fields directly and runs no setter
        /// logic and no refresh.
        /// </summary>
        [JsonInclude]
        private string _Valore;

        [JsonInclude]
        private TipoTesto _TipoTesto;

        [JsonInclude]
        private CharacterCasing _StileTesto;

        [JsonInclude]
        private Boolean _Obbligatorio;

        [JsonInclude]
        private Boolean _MultiLinea;

        [JsonInclude]
        private short _LunghezzaMassima;

        [JsonInclude]
        private Boolean _ProponeCognome;

        [JsonInclude]
        private Boolean _ProponeNome;

        [JsonInclude]
        private Boolean _ProponeEnte;

        [JsonInclude]
        private Boolean _ProponeCodiceFiscale;

        [JsonInclude]
        private PropostaWeb _PropostaDefaultWeb;

        #region Oggetti Serializzati

        #region Valore

        /// <summary>
        /// Valore del Testo
        /// </summary>

        [JsonIgnore]
        [Category("CasellaTesto")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Valore di default")]
        public string? Valore {
            // The stored field keeps any § character, and only the returned copy loses it: a field
            // holding "12§" reads as "12".
            get
            {
                // Versioni precedenti usavano § come fine codice nel campo Valore.
                // Funziona come segue:
                // Il campo ha valore nullo o spazio => Lo restituisco
                // Il campo ha un valore e questo NON contiene il simbolo § => lo restituisco
                // il campo ha un valore e questo Contiene il simbolo § => Lo modifico e restituisco un valore
                // senza il simbolo § presente..
                if (string.IsNullOrEmpty(_Valore))
                {
                    return _Valore;
                }
                return _Valore.Replace("§", "");
            }
            set
            {
                // The check compares the raw field, not the getter's cleaned result, so assigning
                // "12" over a stored "12§" counts as a change and fires SuCambioValore. Assigning
                // the same string again does not fire it.
                Boolean MustRefresh = false;
                if (_Valore != value)
                {
                    MustRefresh = true;

                }
                // The field is written before EseguiFunzione is called, so any read of Valore
                // during that call already returns the new value.
                _Valore = value;

                if (MustRefresh)
                {
                    // Eccezionale passo questa funzione alla parte di rendering così da "saperla" subito
                    base.EseguiFunzione(SuCambioValore, null);
                }

                Console.WriteLine("Valore " + Nome + ": " + _Valore);
                // The refresh is queued on every assignment, even when the value is unchanged and
                // SuCambioValore did not run.
                EnqueueRefresh(Nome);
            }
        }

        // This setter has been created to be used exclusively by derived classes during initialization.

        [JsonIgnore]
        public String? ValoreDiretto
        {
            set
            {
                // This write-only setter skips the change comparison and SuCambioValore, and only
                // stores the value and queues a refresh.
                _Valore = value;
                EnqueueRefresh(Nome);
            }
        }
        #endregion


        #region Tipo di Testo da Richiedere

        /// <summary>
        /// Tipo di Testo da Richiedere
        /// </summary>
        [JsonIgnore]
        [Category("CasellaTesto")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Tipo di Testo da Richiedere")]
        public TipoTesto TipoTesto
        {
            get { return _TipoTesto; }
            set
            {
                // Like the other settings setters, this one has no equality check, so each
                // assignment queues a refresh even when the value stays the same.
                _TipoTesto = value;
                EnqueueRefresh(Nome);
            }
        }
        #endregion

        #region Stile di Testo da Richiedere

        /// <summary>
        /// Stile di Testo da Richiedere
        /// </summary>
        [JsonIgnore]
        [Category("CasellaTesto")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Stile di Testo da Richiedere")]
        public CharacterCasing StileTesto
        {
            get { return _StileTesto; }
            set
            {
                _StileTesto = value;
                EnqueueRefresh(Nome);
            }
        }
        #endregion

        /// <summary>
        /// Indica se il Campo è Obbligatorio
        /// </summary>
        /// 
        [JsonIgnore]
        [Category("CasellaTesto")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Indica se il Campo è Obbligatorio")]
        public Boolean Obbligatorio
        {
            get { return _Obbligatorio; }
            set
            {
                _Obbligatorio = value;
                EnqueueRefresh(Nome);
            }
        }

        /// <summary>
        /// Indica se il Campo è Multi Linea
        /// </summary>
        /// 
        [JsonIgnore]
        [Category("CasellaTesto")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Indica se il Campo è Multi Linea")]
        public Boolean MultiLinea
        {
            get { return _MultiLinea; }
            set
            {
                _MultiLinea = value;
                EnqueueRefresh(Nome);
            }
        }


        /// <summary>
        /// Indica la Lugnhezza Massima del Campo
        /// </summary>
        [JsonIgnore]
        [Category("CasellaTesto")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Indica la Lugnhezza Massima del Campo")]
        public short LunghezzaMassima
        {
            get { return _LunghezzaMassima; }
            set
            {
                _LunghezzaMassima = value;
                EnqueueRefresh(Nome);
            }
        }

        #region WEB per Proposte di Compilazione Default

        /// <summary>
        /// ReadOnly(true) only tells property-grid designers not to let the user edit the property.
        /// The setter still works from code and queues a refresh like the others.
        /// </summary>
        [JsonIgnore]
        [Category("WEB")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Propone Cognome dell'utente connesso")]
        public Boolean ProponeCognome
        {
            get { return _ProponeCognome; }
            set
            {
                _ProponeCognome = value;
                EnqueueRefresh(Nome);
            }
        }

        [JsonIgnore]
        [Category("WEB")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Propone Nome dell'utente connesso")]
        public Boolean ProponeNome
        {
            get { return _ProponeNome; }
            set
            {
                _ProponeNome = value;
                EnqueueRefresh(Nome);
            }
        }

        [JsonIgnore]
        [Category("WEB")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Propone Ente attualmente in Uso")]
        public Boolean ProponeEnte
        {
            get { return _ProponeEnte; }
            set
            {
                _ProponeEnte = value;
                EnqueueRefresh(Nome);
            }
        }

        [JsonIgnore]
        [Category("WEB")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Propone Codice Fiscale dell'utente connesso")]
        public Boolean ProponeCodiceFiscale
        {
            get { return _ProponeCodiceFiscale; }
            set
            {
                _ProponeCodiceFiscale = value;
                EnqueueRefresh(Nome);
            }
        }

        [JsonIgnore]
        [Category("WEB")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Altre proposte di default dell'utente connesso")]
        public PropostaWeb PropostaDefaultWeb
        {
            get { return _PropostaDefaultWeb; }
            set
            {
                _PropostaDefaultWeb = value;
                EnqueueRefresh(Nome);
            }
        }
        #endregion


        #endregion

        #region "Costruttori"

        // Costruttore senza Parametri, per la serializzazione

        public CasellaTesto()
        {
            // The field is written directly rather than through Valore, so building an instance
            // fires no SuCambioValore and queues no refresh.
            _Valore = "";
            Tipo = TipoControllo.TextBox;
        }
        /// Costruttore con il Wizard
        /// da utilizzare normalmente
    
        public CasellaTesto(Wizard Wizard) : base(Wizard)
        {
            _Valore = "";
            Tipo = TipoControllo.TextBox;

        }
        #endregion

        #region "Metodi"

        #region "Validazione"
        public override async Task<bool> Valida()
        {
            Console.WriteLine("Valida CasellaTesto " + Nome);
            // A control with no bound component has nowhere to show an error, so it passes
            // validation.
            if (Component == null) { return true; }
            CasellaTestoComponent? casellaTestoComponent = ((CasellaTestoComponent)Component);
            if (casellaTestoComponent == null)
            {
                Console.WriteLine("Errore nel Casting a casellaTestoComponent");
                return false;
            }
            foreach (var prop in casellaTestoComponent.GetType().GetProperties())
            {
                Console.WriteLine($"Proprietà : {prop.Name} Valore: {prop.GetValue(casellaTestoComponent)}");
            }

            // The previous error is cleared before the visibility check, so a hidden field is left
            // with no stale message and passes.
            casellaTestoComponent.ClearErrorMessage();
            Console.WriteLine("Valida CasellaTesto " + Nome + " dopo ClearErrorMessage");

            // Controllo che il campo sia Visibile, altrimenti la validazione è vera.
            if (!Visibile) { return true; }
            Console.WriteLine("Valida CasellaTesto " + Nome + " dopo if visible");


            // Controllo se è Campo Obbligatorio e non ho niente inserito...
            if (_Obbligatorio && this.Valore == "")
            {
                casellaTestoComponent.SetErrorMessage("Campo Obbligatorio");
                return false;
            }
            Console.WriteLine("Valida CasellaTesto " + Nome + " dopo if obbligatorio");

            // Controllo TipoTesto Numerico... Valore 0 inserito..
            int Numero;
            // The zero check applies only to required numeric fields whose component does not set
            // ObbligatorioNumericoAccettaValoreZero. "0" or "000" parse to 0 and are rejected.
            // Text such as "abc" fails TryParse, skips this block and is handled by the numeric
            // check below.
            if (this.TipoTesto == TipoTesto.Numerico && this.Obbligatorio && !casellaTestoComponent.ObbligatorioNumericoAccettaValoreZero &&
                int.TryParse(this.Valore, out Numero))
            {
                if (Numero == 0)
                {
                    casellaTestoComponent.SetErrorMessage("E' necessario inserire un valore diverso da Zero");
                    return false;
                }
            }
            Console.WriteLine("Valida CasellaTesto " + Nome + " dopo if TipoTesto");

            // Tipo Testo = Numerico... verifica sia un Numero
            if (Valore != "" && this.TipoTesto == TipoTesto.Numerico && !Valore.IsNumeric())
            {
                casellaTestoComponent.SetErrorMessage("E' necessario inserire solo Numeri");
                return false;
            }
            Console.WriteLine("Valida CasellaTesto " + Nome + " dopo if Numeric");

            #region Tipo Testo = Parte
            if (Valore != "" && this.TipoTesto == TipoTesto.Parte)
            {
                // Digits are mapped to Roman numerals before upper-casing, so "1" becomes "I", "2"
                // becomes "II" and "ii" becomes "II". Each assignment goes through the Valore
                // setter, so a rewrite queues a refresh and can fire SuCambioValore. Anything
                // else, such as "III", fails.
                if (Valore == "1") { Valore = "I"; }
                if (Valore == "2") { Valore = "II"; }
                Valore = Valore?.ToUpper() ?? "";

                if (Valore != "I" && Valore != "II")
                {
                    // A value made only of whitespace, such as " ", passes when the field is
                    // optional. When the field is required, it gets "Valore non corretto".
                    if (!_Obbligatorio && String.IsNullOrWhiteSpace(Valore)) { return true; }
                    casellaTestoComponent.SetErrorMessage("Valore non corretto");
                    return false;
                }
            }
            #endregion
            #region  Tipo Testo = Serie
            else if (Valore != "" && this.TipoTesto == TipoTesto.Serie)
            {
                // Only A, B or C are accepted once upper-cased: "b" is stored as "B" and passes,
                // while "D" fails.
                Valore = Valore?.ToUpper() ?? "";

                if (Valore != "A" && Valore != "B" && Valore != "C")
                {
                    if (!_Obbligatorio && String.IsNullOrWhiteSpace(Valore)) { return true; }
                    casellaTestoComponent.SetErrorMessage("Valore non corretto");
                    return false;
                }
            }
            #endregion

            Console.WriteLine("Valida CasellaTesto " + Nome + " dopo Parte/Serie");
            // Reaching this point means no check failed. Any other TipoTesto with a non-empty
            // value passes without further checks.
            return true;
        }

        #endregion

        #endregion
    }
}
