/*
 * Holds one named wizard variable: a raw value, the value it had before an edit, and two print
 * texts shaped to a grid of characters per row and per body. Assigning Valore, CaratteriRiga,
 * CaratteriCorpo or Interattivita, and calling ValoreRipristina, runs ImpostaPresentazione.
 * ImpostaPresentazione copies the raw text into ValorePresentazioneA4. It builds
 * ValorePresentazione by padding each line with underscores, adjusting the sizes through
 * CaratteriRiproporzionati and then calling Riformatta. Riformatta word-wraps the text through
 * RiformattaRighe, fills the body with underscores and splits it into rows separated by one or two
 * newlines. When CorpoContenutoCorrettamente finds the result too long, a fixed message is
 * formatted in its place. System.Text.Json serializes only the private fields; the public
 * properties are excluded.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// The Wizard link is excluded from JSON, so after deserialization it is null until the Wizard
    /// property is assigned.
    /// </summary>
    [Serializable]
    public class Variabile
    {
        /// <summary>
        /// A name beginning with "annotazione", in any case, changes the handling: § markers stay
        /// in the stored value, and the A4 text loses its line breaks and ends with a line of 92
        /// underscores.
        /// </summary>
        [JsonInclude]
        private string _Nome;

        [JsonIgnore]
        private Wizard _Wizard;

        /// <summary>
        /// Stored as object. It is a string or int when set in code, but a JsonElement after
        /// System.Text.Json deserialization, which is why the getters test for JsonElement.
        /// </summary>
        [JsonInclude]
        private object _Valore;

        [JsonInclude]
        private string _ValorePresentazione;

        /// <summary>
        /// Holds the raw text set by ImpostaPresentazione. The ValorePresentazioneA4 getter fills
        /// it from _Valore when it is empty and cleans it on every read.
        /// </summary>
        [JsonInclude]
        private string? _ValorePresentazioneA4;

        /// <summary>
        /// The value held before the pending edit. An empty string means no edit is pending;
        /// ValoreEditato and ValoreRipristina test for exactly that.
        /// </summary>
        [JsonInclude]
        private string _ValoreOriginale;

        /// <summary>
        /// Row width and body size in characters for standard type. With both at 0,
        /// ImpostaPresentazione does no grid formatting.
        /// </summary>
        [JsonInclude]
        private int _CaratteriRiga;

        [JsonInclude]
        private int _CaratteriCorpo;

        [JsonInclude]
        private TipoInterlinea _Interlinea;

        [JsonInclude]
        private TipoCarattere _Carattere;

        [JsonInclude]
        private TipoInterattivita _Interattivita;

        [JsonIgnore]
        [Category("Comuni")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                _Nome = value;
            }
        }

        [JsonIgnore]
        [Category("Comuni")]
        [Browsable(false)]
        [ReadOnly(false)]
        public Wizard Wizard
        {
            get
            {
                return _Wizard;
            }
            set
            {
                _Wizard = value;
            }
        }

        [JsonIgnore]
        [Category("Variabile")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Valore da assegnare")]
        public object Valore
        {
            get
            {
                // A JsonElement is read through WizardExtensions.ToStringValue. In both branches
                // each § becomes a line break, so callers see multiline text while the stored
                // value keeps the markers.
                if (_Valore is JsonElement jsonElement)
                {
                    return WizardExtensions.ToStringValue(jsonElement).Replace("§", Environment.NewLine);
                }
                else
                {
                    // A null value reads as an empty string, never as null.
                    return _Valore?.ToString()?.Replace("§", Environment.NewLine) ?? string.Empty;
                }
            }
            set
            {
                // Null becomes "" so that the comparisons below can call ToString on it.
                if (_Valore == null) { _Valore = ""; }
                // Only string and int values take part in edit tracking. Any other type simply
                // replaces the value and clears _ValoreOriginale.
                if ((value is string || value is int)) 
                {
                    if (_ValoreOriginale != null)
                    {
                        if (_ValoreOriginale.ToString() != "")
                        {
                            // When an edit is pending and the original differs from the current
                            // value, the current value becomes the new original and
                            // MustRefreshValue notifies subscribers. Example: original "A",
                            // current "B", new "C" gives original "B", value "C". When they match,
                            // or no edit is pending, the original is cleared.
                            if (_ValoreOriginale.ToString() != _Valore.ToString())
                            {
                                _ValoreOriginale = _Valore.ToString() ?? "";
                                _Valore = value;
                                MustRefreshValue?.Invoke(this);
                            }
                            else 
                            {
                                _Valore = value;
                                _ValoreOriginale = "";
                            }
                        }
                        else
                        {
                            _Valore = value;
                            _ValoreOriginale = "";
                        }
                    }
                    else
                    {
                        _Valore = value;
                        _ValoreOriginale = "";
                    }
                }
                else
                {
                    _Valore = value;
                    _ValoreOriginale = "";
                }
                // Every assignment rebuilds both presentation texts, after any MustRefreshValue
                // handlers have run.
                ImpostaPresentazione();
            }
        }

        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Valore assegnato e formattato")]
        public string ValorePresentazione
        {
            get
            {
                return _ValorePresentazione;
            }
            set
            {
                _ValorePresentazione = value;
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Valore assegnato e formattato")]
        public string ValorePresentazioneA4
        {
            get
            {
                // When no A4 text is stored, a non-empty string or an int is used as is and a
                // JsonElement goes through ToStringValue. Anything else, including an empty
                // string, becomes a single space.
                if (string.IsNullOrEmpty(_ValorePresentazioneA4) && _Valore != null)
                {
                    if (_Valore is string str && !string.IsNullOrEmpty(str))
                    {
                        _ValorePresentazioneA4 = str;
                    }
                    else if (_Valore is int intValue)
                    {
                        _ValorePresentazioneA4 = intValue.ToString();
                    }
                    else if (_Valore is JsonElement jsonElement)
                    {
                        _ValorePresentazioneA4 = WizardExtensions.ToStringValue(jsonElement);
                    }
                    else
                    {
                        _ValorePresentazioneA4 = " ";
                    }
                }
                // The cleanup below runs on every read and is never stored back, so the raw text
                // given to the setter is kept.
                if (string.IsNullOrEmpty(_ValorePresentazioneA4))
                {
                    return " ";
                }
                else
                {
                    string V = _ValorePresentazioneA4;
                    V = V.Replace("_", "");
                    if (_Nome.ToLower().StartsWith("annotazione")) { V = V.Replace(Environment.NewLine, ""); }
                    if (!string.IsNullOrEmpty(V))
                    {
                        // Markers (1) to (15), (4-bis) and (3bis) are removed, first with their
                        // trailing space so no double space is left, then bare; "{}" goes too.
                        // "(1) " cannot match inside "(10) ", so the order between numbers does
                        // not matter.
                        V = V.Replace("(1) ", "");
                        V = V.Replace("(2) ", "");
                        V = V.Replace("(3) ", "");
                        V = V.Replace("(4) ", "");
                        V = V.Replace("(5) ", "");
                        V = V.Replace("(6) ", "");
                        V = V.Replace("(7) ", "");
                        V = V.Replace("(8) ", "");
                        V = V.Replace("(9) ", "");
                        V = V.Replace("(10) ", "");
                        V = V.Replace("(11) ", "");
                        V = V.Replace("(12) ", "");
                        V = V.Replace("(13) ", "");
                        V = V.Replace("(14) ", "");
                        V = V.Replace("(15) ", "");
                        V = V.Replace("(4-bis) ", "");
                        V = V.Replace("(3bis) ", "");
                        V = V.Replace("(1)", "");
                        V = V.Replace("(2)", "");
                        V = V.Replace("(3)", "");
                        V = V.Replace("(4)", "");
                        V = V.Replace("(5)", "");
                        V = V.Replace("(6)", "");
                        V = V.Replace("(7)", "");
                        V = V.Replace("(8)", "");
                        V = V.Replace("(9)", "");
                        V = V.Replace("(10)", "");
                        V = V.Replace("(11)", "");
                        V = V.Replace("(12)", "");
                        V = V.Replace("(13)", "");
                        V = V.Replace("(14)", "");
                        V = V.Replace("(15)", "");
                        V = V.Replace("(4-bis)", "");
                        V = V.Replace("(3bis)", "");
                        V = V.Replace("{}", "");
                    }
                    // Annotation text is trimmed and, unless it is empty, closed with a new line
                    // of 92 underscores.
                    if (_Nome.ToLower().StartsWith("annotazione"))
                    {
                        V = V.Replace("(11) ", "").Trim();
                        V = V.Replace("(11)", "").Trim();
                        V = V.Replace("{}", "").Trim();
                        if ( ! string.IsNullOrEmpty(V) && ! V.EndsWith(new string('_', 92)))
                        {
                            V = V + Environment.NewLine + new string('_', 92);
                        }
                    }
                    return V;
                }
            }
            set
            {
                _ValorePresentazioneA4 = value;
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Valore originale")]
        public string ValoreOriginale
        {
            get
            {
                return _ValoreOriginale;
            }
            set
            {
                _ValoreOriginale = value;
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Nr di Caratteri in Fase di Stampa per ogni rigo per il Carattere Standard")]
        public int CaratteriRiga
        {
            get
            {
                return _CaratteriRiga;
            }
            set
            {
                // Changing the row width rebuilds the presentation at once, as CaratteriCorpo and
                // Interattivita also do.
                _CaratteriRiga = value;
                ImpostaPresentazione();
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Nr di Caratteri in Fase di Stampa per tutto il Corpo per il Carattere Standard")]
        public int CaratteriCorpo
        {
            get
            {
                return _CaratteriCorpo;
            }
            set
            {
                _CaratteriCorpo = value;
                ImpostaPresentazione();
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Tipo di Interlinea da usare in fase di stampa")]
        public TipoInterlinea Interlinea
        {
            get
            {
                return _Interlinea;
            }
            set
            {
                // Interlinea and Carattere do not rebuild anything. Set them before the value or
                // the sizes, or call ImpostaPresentazione afterward, for them to take effect.
                _Interlinea = value;
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Tipo di Carattere da usare in fase di stampa")]
        public TipoCarattere Carattere
        {
            get
            {
                return _Carattere;
            }
            set
            {
                _Carattere = value;
            }
        }
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Interattività del Valore Presentato")]
        public TipoInterattivita Interattivita
        {
            get
            {
                return _Interattivita;
            }
            set
            {
                _Interattivita = value;
                ImpostaPresentazione();
            }
        }

        /// <summary>
        /// When true, CorpoContenutoCorrettamente accepts any length, so a long value is never
        /// replaced by the overflow message.
        /// </summary>
        [JsonIgnore]
        [Category("Presentazione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Indica se lo spazio della Formula può espandersi verso il basso")]
        public bool ContenutoEspandibile { get; set; }

        /// <summary>
        /// Delegato di valutazione del valore della variabile
        /// </summary>
        /// <param name="Sender"></param>
        public delegate void MustRefreshValueEventHandler(Variabile Sender);

        /// <summary>
        /// Evento di valutazione del valore della variabile
        /// </summary>
        public event MustRefreshValueEventHandler? MustRefreshValue;

        /// <summary>
        /// Records a user edit without raising MustRefreshValue or rebuilding the presentation.
        /// Example: with value "A", edits "B" then "C" leave the original at "A"; a later edit back
        /// to "A" clears it, since the text matches the original.
        /// </summary>
        public void ValoreEdita(string NuovoValore) 
        {
            // Null is turned into "" so that a never-edited variable compares as unedited.
            if (_ValoreOriginale == null) { _ValoreOriginale = ""; }
            if (_ValoreOriginale == NuovoValore)
            {
                _ValoreOriginale = "";
            }
            else
            {
                if (_ValoreOriginale == "" && _Valore?.ToString() != NuovoValore)
                {
                    _ValoreOriginale = _Valore?.ToString() ?? "";
                }
            }
            _Valore = NuovoValore;
        }
        public bool ValoreEditato() 
        {
                return _ValoreOriginale != "";
        }
        /// <summary>
        /// Puts the saved value back, clears the record and rebuilds the presentation; with no
        /// pending edit nothing changes.
        /// </summary>
        public void ValoreRipristina() 
        {
            if (_ValoreOriginale != "")
            {
                _Valore = _ValoreOriginale;
                _ValoreOriginale = "";
                ImpostaPresentazione();
            }
        }

        public void ImpostaPresentazione() 
        {
            // A null value or the literal text "{}" leaves both presentation texts as they were.
            if ( _Valore != null && _Valore.ToString() != "{}")
            {

                // The A4 text receives the raw value, § markers included; its getter cleans it
                // when read.
                ValorePresentazioneA4 = _Valore.ToString() ?? "";
                // Outside annotations the § markers are stripped from the stored value itself,
                // which also replaces an int or JsonElement by its ToString text.
                if (!_Nome.ToLower().StartsWith("annotazione")) { _Valore = (_Valore.ToString()?.Replace("§", "")) ?? ""; }
                ValorePresentazione = _Valore.ToString() ?? "";
                ValorePresentazione = ValorePresentazione.Replace("§", "");
                // Grid formatting needs a positive row width or body size; otherwise
                // ValorePresentazione stays plain text without §.
                if (_CaratteriRiga > 0 | _CaratteriCorpo > 0)
                {
                    CaratteriRiproporzionati Riproporzionati = new(_CaratteriCorpo, _CaratteriRiga, _Interlinea, _Carattere);
                    if (ValorePresentazione.Contains(Environment.NewLine))
                    {
                        // Each line is padded with a space and underscores so that the next line
                        // starts on a new row, then the lines are joined with no separator.
                        // Example, width 10: "abc" gets a space and 5 underscores (9 chars), a
                        // 25-char line gets a space and 5, a 9-char line a space and 10.
                        string[] arr = ValorePresentazione.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                        for (int i = 0; i < arr.Length; i++)
                        {
                            // Stray CR or LF characters left by other line endings are removed
                            // from each piece.
                            arr[i] = arr[i].Replace("\r", "");
                            arr[i] = arr[i].Replace("\n", "");
                            if (arr[i].Length + 1 < Riproporzionati.CaratteriRiga)
                            {
                                arr[i] = arr[i] + " " + new string('_', Riproporzionati.CaratteriRiga - arr[i].Length - 2);
                            }
                            else
                            {
                                int nr_righe = arr[i].Length / Riproporzionati.CaratteriRiga;
                                if (nr_righe == 0) { nr_righe = 1; }
                                int ultimaRiga = Math.Max(0, arr[i].Length - nr_righe * Riproporzionati.CaratteriRiga);
                                if (ultimaRiga != 0)
                                {
                                    arr[i] = arr[i] + " " + new string('_', Riproporzionati.CaratteriRiga - ultimaRiga);
                                }
                                else
                                {
                                    arr[i] = arr[i] + " " + new string('_', Riproporzionati.CaratteriRiga - ultimaRiga);
                                }
                            }
                        }
                        ValorePresentazione = string.Join("", arr);
                    }
                    // Riformatta receives the adjusted sizes, so wrapping and filling follow the
                    // single-spacing and compressed-type layout.
                    ValorePresentazione = Riformatta(
                        ValorePresentazione, 
                        Riproporzionati.CaratteriRiga, 
                        Riproporzionati.CaratteriCorpo, _Interlinea);
                    // On overflow the fixed message is shortened through Mid to the body size and
                    // formatted in the same grid, replacing the value text.
                    if (!CorpoContenutoCorrettamente())
                    {
                        string Formatto = "<< FORMULA TROPPO ESTESA. RIDURRE LA FORMATTAZIONE O DIMINUIRE IL TESTO CONTENUTO >>";
                        Formatto = Formatto.Mid(0, Riproporzionati.CaratteriCorpo);
                        ValorePresentazione = Riformatta(Formatto, Riproporzionati.CaratteriRiga, Riproporzionati.CaratteriCorpo, _Interlinea);
                    }
                }
            }

        }
        /// <summary>
        /// Compares the length of the presentation text, line breaks removed, with the adjusted
        /// body size. It returns true at once when there is no body limit, the text is empty or
        /// ContenutoEspandibile is set.
        /// </summary>
        public bool CorpoContenutoCorrettamente() 
        {
            if (_CaratteriCorpo == 0 || this.ValorePresentazione == null || this.ValorePresentazione.ToString() == "" || this.ContenutoEspandibile) { return true; }
            CaratteriRiproporzionati Riproporzionati = new (_CaratteriCorpo, _CaratteriRiga, _Interlinea,_Carattere);

            if (ValorePresentazione != null) 
                { 
                    int LunghezzaValore = ValorePresentazione.ToString().Replace(Environment.NewLine,"").Mid(0).Length;
                return LunghezzaValore <= Riproporzionati.CaratteriCorpo;
                }
            else
                { return true; }
        }

        /// <summary>
        /// Turns standard-type sizes into the effective grid. Single spacing doubles the body.
        /// Compressed type widens the row by 22% and sets the body to row width times the rounded
        /// row count. Unless both sizes are positive they pass through unchanged.
        /// </summary>
        public class CaratteriRiproporzionati
        {
            private readonly int _CaratteriCorpo;
            private readonly int _CaratteriRiga;
            public int CaratteriCorpo { get { return _CaratteriCorpo; } }
            public int CaratteriRiga { get { return _CaratteriRiga; } }
            public CaratteriRiproporzionati(int CaratteriCorpo, int CaratteriRiga, TipoInterlinea Interlinea,TipoCarattere Carattere)
            {
                try
                {
                    if (CaratteriCorpo > 0 && CaratteriRiga > 0)
                    {
                        if (Interlinea == TipoInterlinea.Singola) { CaratteriCorpo *= 2; }
                        int RigheCorpo = (int)Math.Round((double)(CaratteriCorpo) / (double)(CaratteriRiga));
                        if (Carattere == TipoCarattere.Compresso)
                        {
                            // Example: body 400, row 80, single, compressed: body 800, rows
                            // round(800/80)=10, width round(97.6)=98, body 98×10=980.
                            CaratteriRiga = (int)Math.Round(Math.Round((CaratteriRiga * 122 / 100d), 0));
                            CaratteriCorpo = CaratteriRiga * RigheCorpo;
                        }
                    }
                    _CaratteriCorpo = CaratteriCorpo;
                    _CaratteriRiga = CaratteriRiga;
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Word-wraps Valore into rows of exactly CaratteriRiga characters joined without
        /// separators, filling gaps with underscores. It walks the text in steps of the row width;
        /// each row is the carry-over Residuo plus the next chunk. Each row is then trimmed, cut
        /// with the excess carried over, justified by widening spaces or padded. A row ending
        /// inside a word passes that word to Residuo once. Leftover Residuo forms a last row; any
        /// exception returns Valore unchanged.
        /// </summary>
        public static string RiformattaRighe(string Valore, int CaratteriRiga)
        {
            // A non-positive width or empty text is returned as it is.
            if (CaratteriRiga <= 0) { return Valore; }
            if (Valore == "") { return Valore; }
            try
            {
                int i = -1;
                short Buffer = (short)CaratteriRiga; string Residuo = "";
                int UltimoIndice = Valore.Length - 1;
                string[] arr = Array.Empty<string>();
                bool NrCaratteriInferiore = false;
                for (int j = 0; j <= UltimoIndice; j += CaratteriRiga)
                {
                    i++;
                    Array.Resize(ref arr, i + 1); bool Norighememo = false; bool SpazioNormale = false; bool SpazioPrecedente = false;
                    // The last chunk is shortened to what remains, and NrCaratteriInferiore marks
                    // that the end of the text has been reached.
                    if (j + Buffer > Valore.Length)
                    {
                        Buffer = (short)(Valore.Length - j);
                        NrCaratteriInferiore = true;
                    }
                    arr[i] = Residuo + Valore.Substring(j, Buffer); Residuo = "";
                    // Leading underscores are dropped from the row before it is measured.
                    while (arr[i].StartsWith("_")) { arr[i] = arr[i].Mid(2); }
                    while (true)
                    {
                        if (SpazioNormale == false) { SpazioNormale = arr[i].EndsWith(" "); }
                        // TrimEnd and TrimStart with an empty array remove white space, so the
                        // length checks below use the trimmed row.
                        arr[i] = arr[i].TrimEnd(new char[]{ });
                        arr[i] = arr[i].TrimStart(new char[]{ });
                        if (arr[i].Length < CaratteriRiga)
                        {
                            short Mancano = (short)(CaratteriRiga - arr[i].Length);
                            // A short row is padded with underscores when it ends in fill or is
                            // the final chunk. If it contains spaces, spaces are widened from
                            // right to left until it is full and the row is checked again.
                            // Otherwise it is padded.
                            if (arr[i].EndsWith("_") | NrCaratteriInferiore)
                            {
                                arr[i] = arr[i] + new string('_', Mancano);
                                break;
                            }
                            else if (arr[i].Contains(" "))
                            {
                                while (Mancano != 0)
                                {
                                    // Scans from the end down to index 1 and inserts a space at
                                    // each space found, so a space at index 0 is never widened.
                                    for (short l = checked((short)(arr[i].ToString().Length - 1)); l >= 1; l = (short)unchecked((int)(l + -1)))
                                    {
                                        if (arr[i].Substring(l, 1) == " ")
                                        {
                                            arr[i] = arr[i].Insert(l, " ");
                                            Mancano--;
                                            if (Mancano <= 0) { break; }
                                        }
                                    }
                                }
                                continue;
                            }
                            else
                            {
                                arr[i] = arr[i] + new string('_', Mancano);
                                break;
                            }
                        }
                        else if (arr[i].Length > CaratteriRiga)
                        {

                            // A long row keeps its first CaratteriRiga characters and the rest
                            // goes to Residuo. Residuo loses leading underscores so that the next
                            // row does not start with fill.
                            Residuo = arr[i].Mid(CaratteriRiga + 1, arr[i].Length);
                            arr[i] = arr[i].Mid(1, CaratteriRiga);
                            if (SpazioPrecedente == false) { SpazioPrecedente = arr[i].EndsWith(" "); }
                            while (Residuo.StartsWith("_"))
                            {
                                if (Residuo.Length <= 1)
                                {
                                    Residuo = "";
                                }
                                else
                                {
                                    Residuo = Residuo.Mid(2);
                                }
                            }
                        }
                        else
                        {
                            // A row of exact width is final when it ends in fill or punctuation,
                            // when the carry-over starts with a space, or when the text is used
                            // up.
                            if (arr[i].EndsWith("_") | (Residuo != "" && Residuo.StartsWith(" ")) | (NrCaratteriInferiore && Residuo == "")) { break; }
                            else if (char.IsPunctuation(arr[i], arr[i].Length - 1)) { break; }
                            else
                            {
                                // Prossimo is the text after what this row consumed. The row is
                                // also final when nothing follows, when the next text starts at a
                                // space or underscore, or when Norighememo shows it already gave a
                                // word away.
                                string Prossimo = Valore.Mid(((j + Buffer + 1) - Residuo.Length));
                                if (Norighememo | (Prossimo == "") | (Residuo == "" && (Prossimo.StartsWith(" ") | Prossimo.StartsWith("_"))))
                                {
                                    break;
                                }
                                else
                                {
                                    // The row ends inside a word. Its trailing characters back to
                                    // the last underscore, space, period or comma move to the
                                    // front of Residuo with the recorded space, and the shorter
                                    // row goes round the loop again.
                                    Norighememo = true;
                                    if (SpazioPrecedente) { Residuo = " " + Residuo; }
                                    else if (SpazioNormale) { Residuo = Residuo + " "; }
                                    short m = (short)arr[i].Length;
                                    for (; m >= 1; m = checked((short)unchecked((int)(m + -1))))
                                    {
                                        string ch = arr[i].Mid(m, 1);
                                        if (ch == "_" | ch == " " | ch == "." | ch == ",") {
                                            break; }
                                        else { Residuo = ch + Residuo; }
                                    }
                                    arr[i] = arr[i].Mid(1, arr[i].Length - (arr[i].Length - m));
                                }
                            }
                        }
                    }
                }
                // Text still carried after the last step becomes one more row, with leading white
                // space removed.
                if (Residuo != "")
                {
                    i++;
                    Array.Resize(ref arr, i + 1);
                    arr[i] = Residuo.TrimStart(new char[]{ });
                }
                if (i >= 0)
                {
                    // Only the last row is padded here; earlier rows were filled inside the loop.
                    if (arr[i].TrimEnd(new char[]{ }).Length < CaratteriRiga) { arr[i] = arr[i].TrimEnd(new char[]{ }).PadRight(CaratteriRiga, '_'); }
                    return string.Join("", arr);
                }
                return Valore;
            }
            catch (Exception)
            {
                return Valore;
            }
        }
        /// <summary>
        /// Wraps through RiformattaRighe, pads with underscores to the body size, cuts into rows,
        /// pads the last row and joins them starting with a newline. Example: width 5, body 12,
        /// "abc" wraps to "abc__" and is padded to "abc" plus 9 underscores. It then splits into
        /// "abc__", "_____" and "__", the last padded to "_____".
        /// </summary>
        public static string Riformatta(string Valore, int CaratteriRiga, int CaratteriCorpo, TipoInterlinea Interlinea)
        {
            Valore = RiformattaRighe(Valore, CaratteriRiga);


            if (CaratteriCorpo > 0)
            {
                Valore = Valore.PadRight(CaratteriCorpo, '_');
            }
            // With no row width the padded text is returned as a single line, without the leading
            // newline.
            if (CaratteriRiga > 0 & Valore != "")
            {
                int i = -1;
                short Ultimo = (short)(Valore.Length - 1);
                short Passo = (short)CaratteriRiga;
                short Posizione = 0;
                string[] arr = { };
                for (; Posizione <= Ultimo; Posizione = ((short)unchecked((short)(Posizione + Passo))))
                {
                    i++;
                    Array.Resize(ref arr, i + 1);
                    arr[i] = Valore.Mid(Posizione + 1, CaratteriRiga);
                }
                if (arr[i].TrimEnd(new char[]{ }).Length < CaratteriRiga) { arr[i] = arr[i].TrimEnd(new char[]{ }).PadRight(CaratteriRiga, '_'); }
                // Single spacing puts one newline between rows; double spacing leaves an empty
                // line between them.
                if (Interlinea == TipoInterlinea.Singola) { Valore = Environment.NewLine + string.Join(Environment.NewLine, arr); }
                else { Valore = Environment.NewLine + string.Join(Environment.NewLine + Environment.NewLine, arr); }
            }
            return Valore;
        }
        /// <summary>
        /// Sizes start at 0, so no grid formatting happens until a size is set; the defaults are
        /// double spacing, standard type and a fixed-size body.
        /// </summary>
        public Variabile()
        {
            _Nome = "";
            _Interlinea = TipoInterlinea.Doppia;
            _Carattere = TipoCarattere.Standard;
            ContenutoEspandibile = false;
        }
        public Variabile(Wizard Wizard) : this()
        {
            _Wizard = Wizard;
        }
        /// <summary>
        /// Singola doubles the body in CaratteriRiproporzionati and joins rows with one newline in
        /// Riformatta.
        /// </summary>
        public enum TipoInterlinea { Doppia, Singola }
        public enum TipoCarattere { Standard, Compresso }
        public enum TipoInterattivita { Editabile, Editabile_Con_Avviso, Bloccato }
    }
}
