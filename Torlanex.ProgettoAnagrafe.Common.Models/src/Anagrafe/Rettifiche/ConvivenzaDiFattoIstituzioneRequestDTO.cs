/*
 * Carries a BaseAttiDTO header and the movement id with the founding data of a de facto
 * cohabitation: dates, place id, contract details and professional.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class ConvivenzaDiFattoIstituzioneRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int IDMovimento { get; set; }
        public DateTime DataIstrituzionePerfezionamento { get; set; }
        public DateTime DataStipula { get; set; }
        /// <summary>
        /// IdLuogoStipula is an int id; unset dates here stay DateTime.MinValue.
        /// </summary>
        public int IdLuogoStipula { get; set; }
        public string EstremiContratto { get; set; }
        public string Professionista { get; set; }
        public DateTime DataNotificaIstituzione { get; set; }
        public DateTime DataDocumentoIstituzione { get; set; }
    }
}
