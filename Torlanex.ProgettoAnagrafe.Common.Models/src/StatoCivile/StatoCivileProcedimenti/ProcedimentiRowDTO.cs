/*
 * Row listing one procedure with its code, description, type, two grouping texts, request and
 * presentation files including an A4 variant, and register id. Every property passes through a
 * private string field that starts empty.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti
{
    public class ProcedimentiRowDTO : BaseDTO
    {
        #region Proprietà

        string _codice = string.Empty;
        string _descrizione = string.Empty;
        string _tipo = string.Empty;
        string _raggruppamento1 = string.Empty;
        string _raggruppamento2 = string.Empty;
        string _fileRichieste = string.Empty;
        string _filePresentazione = string.Empty;

        /// <summary>
        /// IDRegistro is a string code, as in ProcedimentiExtendedRowDTO, and has no Display name,
        /// unlike its neighbours.
        /// </summary>
        string _idRegistro = string.Empty;

        string _filePresentazioneA4 = string.Empty;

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


        /// <summary>
        /// Tipo is a string in this row. ProcedimentiExtendedRowDTO exposes Tipo as a short and the
        /// string as Tipo1, so any mapping between the two types must account for that.
        /// </summary>
        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        /// <summary>
        /// Display names are UI captions only; they neither validate values nor limit their length.
        /// </summary>
        [Display(Name = "Raggruppamento 1")]
        public string Raggruppamento1
        {
            get { return _raggruppamento1; }
            set { _raggruppamento1 = value; }
        }


        [Display(Name = "Raggruppamento 2")]
        public string Raggruppamento2
        {
            get { return _raggruppamento2; }
            set { _raggruppamento2 = value; }
        }
        [Display(Name = "File Richieste")]
        public string FileRichieste
        {
            get { return _fileRichieste; }
            set { _fileRichieste = value; }
        }
        [Display(Name = "File Presentazione")]
        public string FilePresentazione
        {
            get { return _filePresentazione; }
            set { _filePresentazione = value; }
        }

        public string IDRegistro
        {
            get { return _idRegistro; }
            set { _idRegistro = value; }
        }
        [Display(Name = "File PresentazioneA4")]
        public string FilePresentazioneA4
        {
            get { return _filePresentazioneA4; }
            set { _filePresentazioneA4 = value; }
        }
        #endregion
    }
}
