/*
 * Extended row for one procedure. It covers register placement (Parte, Serie, Volume, Foglio,
 * NrAtto), request and presentation file strings, menu grouping texts with their ANSC order
 * values, linked and previous act ids, office, officer and place ids, and a drafting date. Almost
 * every property passes through to a private field that starts as an empty string, 0, false or
 * DateTime.MinValue. Tipo, IDTipo and IdANSCAttoCollegato are the auto-implemented exceptions. The
 * type travels inside ProcedimentoV2RequestDTO as ProcedimentoInCorso.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti
{
    public class ProcedimentiExtendedRowDTO : BaseDTO
    {
        #region Proprietà

        /// <summary>
        /// These field defaults mean a new row reads empty strings and zeros, never null, from
        /// every backed property until a caller assigns otherwise.
        /// </summary>
        string _parte = string.Empty;
        string _serie = string.Empty;
        string _codice = string.Empty;
        string _descrizione = string.Empty;
        string _fileRichieste = string.Empty;
        string _filePresentazione = string.Empty;
        string _iDRegistro = string.Empty;
        string _descrizioneRegistro = string.Empty;
        /// <summary>
        /// _tipo is a string that backs Tipo1, not Tipo. Tipo is a separate short auto-property.
        /// </summary>
        string _tipo = string.Empty;
        string _nrAtto = string.Empty;
        string _Volume= string.Empty;
        /// <summary>
        /// new DateTime() is DateTime.MinValue, 0001-01-01 00:00, so DataRedazione shows that value
        /// until set.
        /// </summary>
        DateTime _dataRedazione = new DateTime();
        string _titolo = string.Empty;
        /// <summary>
        /// Three ANSC menu grouping texts. Each has a matching short order field below, and there
        /// is also a separate ANSCMenuOrdine.
        /// </summary>
        string _anscMenuRaggruppamento1 = string.Empty;
        string _anscMenuRaggruppamento2 = string.Empty;
        string _anscMenuRaggruppamento3 = string.Empty;
        /// <summary>
        /// _iDAttoCollegato and _iDAttoPrecedente start at 0 and, as plain ints, can never be null.
        /// IdANSCAttoCollegato is a separate string id that starts empty.
        /// </summary>
        int _iDAttoCollegato = 0;
        string _filePresentazioneA4 = string.Empty;
        string _vincolo = string.Empty;
        string _idVersion = string.Empty;
        bool _produzioneDocumenti = false;
        string _riferimentiNormativi = string.Empty;
        int _vincoloSoddisfatto = 0;
        int _iDUfficiale = 0;
        int _iDLuogoEventoScrittura = 0;
        /// <summary>
        /// Foglio is a short, ranging from -32768 to 32767.
        /// </summary>
        short _foglio = 0;
        short _aNSCMenuOrdineRaggruppamento1 = 0;
        short _aNSCMenuOrdineRaggruppamento2 = 0;
        short _aNSCMenuOrdineRaggruppamento3 = 0;
        short _aNSCMenuOrdine = 0;
        /// <summary>
        /// Two more grouping texts, without the ANSC prefix and without order fields, separate from
        /// the three ANSC levels above.
        /// </summary>
        string _menuRaggruppamento1 = string.Empty;
        string _menuRaggruppamento2 = string.Empty;
        int _iDUfficio = 0;
        
        int _iDAttoPrecedente = 0;
        /// <summary>
        /// Short auto-property with no backing field. Do not confuse it with Tipo1, which exposes
        /// the string _tipo, or with IDTipo, another short.
        /// </summary>
        public short Tipo { get; set; }


        public string Parte
        {
            get { return _parte; }
            set { _parte = value; }
        }


        public string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }


        public string Codice
        {
            get { return _codice; }
            set { _codice = value; }
        }


        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }


        public string FileRichieste
        {
            get { return _fileRichieste; }
            set { _fileRichieste = value; }
        }


        public string FilePresentazione
        {
            get { return _filePresentazione; }
            set { _filePresentazione = value; }
        }


        /// <summary>
        /// Display names are UI captions. IDRegistro is a string code despite its ID prefix, and
        /// ProcedimentiRowDTO types it the same way.
        /// </summary>
        [Display(Name = "Registro")]
        public string IDRegistro
        {
            get { return _iDRegistro; }
            set { _iDRegistro = value; }
        }


        public string DescrizioneRegistro
        {
            get { return _descrizioneRegistro; }
            set { _descrizioneRegistro = value; }
        }


        public string Tipo1
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        public short IDTipo { get; set; } = 0;


        public string MenuRaggruppamento1
        {
            get { return _menuRaggruppamento1; }
            set { _menuRaggruppamento1 = value; }
        }


        public string MenuRaggruppamento2
        {
            get { return _menuRaggruppamento2; }
            set { _menuRaggruppamento2 = value; }
        }


        /// <summary>
        /// NrAtto is a string, so sorting compares text: "10" orders before "9".
        /// </summary>
        [Display(Name = "Numero")]
        public string NrAtto
        {
            get { return _nrAtto; }
            set { _nrAtto = value; }
        }

        [Display(Name = "Ufficio")]
        public int IDUfficio
        {
            get { return _iDUfficio; }
            set { _iDUfficio = value; }
        }


        [Display(Name = "Ufficiale Compilatore")]
        public int IDUfficiale
        {
            get { return _iDUfficiale; }
            set { _iDUfficiale = value; }
        }


        [Display(Name = "Luogo Redazione Atto")]
        public int IDLuogoEventoScrittura
        {
            get { return _iDLuogoEventoScrittura; }
            set { _iDLuogoEventoScrittura = value; }
        }


        [Display(Name = "Annotazione all'Atto")]
        public int IDAttoCollegato
        {
            get { return _iDAttoCollegato; }
            set { _iDAttoCollegato = value; }
        }


        public int IDAttoPrecedente
        {
            get { return _iDAttoPrecedente; }
            set { _iDAttoPrecedente = value; }
        }


        public bool ProduzioneDocumenti
        {
            get { return _produzioneDocumenti; }
            set { _produzioneDocumenti = value; }
        }


        public string Vincolo
        {
            get { return _vincolo; }
            set { _vincolo = value; }
        }


        /// <summary>
        /// Int counterpart of the same member in ProcedimentiCollegatiDTO, starting at 0.
        /// </summary>
        public int VincoloSoddisfatto
        {
            get { return _vincoloSoddisfatto; }
            set { _vincoloSoddisfatto = value; }
        }


        public string Titolo
        {
            get { return _titolo; }
            set { _titolo = value; }
        }


        public string RiferimentiNormativi
        {
            get { return _riferimentiNormativi; }
            set { _riferimentiNormativi = value; }
        }


        public short Foglio
        {
            get { return _foglio; }
            set { _foglio = value; }
        }


        public string FilePresentazioneA4
        {
            get { return _filePresentazioneA4; }
            set { _filePresentazioneA4 = value; }
        }


        public string ANSCMenuRaggruppamento1
        {
            get { return _anscMenuRaggruppamento1; }
            set { _anscMenuRaggruppamento1 = value; }
        }


        public string ANSCMenuRaggruppamento2
        {
            get { return _anscMenuRaggruppamento2; }
            set { _anscMenuRaggruppamento2 = value; }
        }


        public string ANSCMenuRaggruppamento3
        {
            get { return _anscMenuRaggruppamento3; }
            set { _anscMenuRaggruppamento3 = value; }
        }


        public short ANSCMenuOrdineRaggruppamento1
        {
            get { return _aNSCMenuOrdineRaggruppamento1; }
            set { _aNSCMenuOrdineRaggruppamento1 = value; }
        }


        public short ANSCMenuOrdineRaggruppamento2
        {
            get { return _aNSCMenuOrdineRaggruppamento2; }
            set { _aNSCMenuOrdineRaggruppamento2 = value; }
        }


        public short ANSCMenuOrdineRaggruppamento3
        {
            get { return _aNSCMenuOrdineRaggruppamento3; }
            set { _aNSCMenuOrdineRaggruppamento3 = value; }
        }


        public short ANSCMenuOrdine
        {
            get { return _aNSCMenuOrdine; }
            set { _aNSCMenuOrdine = value; }
        }


        public string IdVersion
        {
            get { return _idVersion; }
            set { _idVersion = value; }
        }

        [Display(Name = "Data Redazione")]
        public DateTime DataRedazione
        {
            get { return _dataRedazione; }
            set { _dataRedazione = value; }
        }
        public string Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        /// <summary>
        /// The only string auto-property in the row. It starts as string.Empty, matching the
        /// never-null behaviour of the backed strings.
        /// </summary>
        public string IdANSCAttoCollegato { get; set; } = string.Empty;
        #endregion
    }
}
