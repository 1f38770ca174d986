/*
 * Full record of one inspection on a pratica. Iscrizione_ fields hold registration findings
 * (address, housing title and type, transfer motive). Cancellazione_ fields hold a removal date
 * and motive. Note, agent, observations and IDUscita are shared.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class DatiAccertamentiDTO : BaseDTO
    {
        public int IDPratica { get; set; }
        public int IDAccertamento { get; set; }
        public DateTime DataAccertamento { get; set; }
        public TipoStatusAccertamento Status { get; set; }
        public bool Iscrizione_IndirizzoEsatto { get; set; }
        /// <summary>
        /// The area is a nested AreaCircolazioneDefinizioneDTO here, whereas
        /// AccertamentiUscitePraticaRowDTO carries it as a string.
        /// </summary>
        public AreaCircolazioneDefinizioneDTO Iscrizione_AreaCircolazione { get; set; }
        public bool Iscrizione_AbitazioneEffettiva { get; set; }
        public bool Iscrizione_AltriComponentiAggiuntivi { get; set; }
        public TipoAlloggioTitolo Iscrizione_AlloggioTitolo { get; set; }
        public TipoAlloggioTipo Iscrizione_AlloggioTipo { get; set; }
        public TipoMotivoTrasferimento Iscrizione_MotivoTrasferimento { get; set; }
        public string Iscrizione_EventualeIndirizzoAltroConiuge { get; set; }
        public DateTime Cancellazione_Data { get; set; }
        public TipoCancellazioneMotivo Cancellazione_Motivo { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// AgenteAccertatore is an int id here, but a string in AccertamentiUscitePraticaRowDTO.
        /// </summary>
        public int AgenteAccertatore { get; set; }
        public string Osservazioni { get; set; }
        /// <summary>
        /// These free-text fields pair with the enum fields of the same prefix above.
        /// </summary>
        public string Iscrizione_AlloggioTitolo_Altro { get; set; }
        public string Iscrizione_AlloggioTipo_Osservazioni { get; set; }
        public string Iscrizione_MotivoTrasferimento_Altro { get; set; }
        public int IDUscita { get; set; }
    }
}
