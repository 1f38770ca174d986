/*
 * Relates a Procedimento code to a ProcedimentoCollegato code, with an order, a UsaDefault flag, a
 * note, a description, a constraint text and an int VincoloSoddisfatto. Strings start empty and
 * numbers at 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti
{
    public class ProcedimentiCollegatiDTO : BaseDTO
    {
        #region Proprietà

        string _procedimento = string.Empty;
        string _procedimentoCollegato = string.Empty;
        string _note = string.Empty;
        string _descrizione = string.Empty;
        string _vincolo = string.Empty;

        public string Procedimento
        {
            get { return _procedimento; }
            set { _procedimento = value; }
        }


        /// <summary>
        /// Ordine is a short, so its values range from -32768 to 32767.
        /// </summary>
        public short Ordine { get; set; } = 0;


        public string ProcedimentoCollegato
        {
            get { return _procedimentoCollegato; }
            set { _procedimentoCollegato = value; }
        }


        public bool UsaDefault { get; set; } = false;


        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }


        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }


        public string Vincolo
        {
            get { return _vincolo; }
            set { _vincolo = value; }
        }


        /// <summary>
        /// An int rather than a bool, starting at 0. ProcedimentiExtendedRowDTO has a member of the
        /// same name and type.
        /// </summary>
        public int VincoloSoddisfatto { get; set; } = 0;
        #endregion
    }
}
