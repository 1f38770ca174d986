/*
 * Gathers the data for inserting an identity card through another municipality. It has card and
 * personal fields much like CartaIdentitaDTO, plus the number to revoke with its reason and the
 * document type. Nested objects carry the administrative procedure and the other municipality.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CarteIdentitaAltroComuneInsertRequestDTO : BaseDTO
    {
        /// <summary>
        /// Motivo and DichiarazioneDonazioneOrgani are non-nullable here, so each always holds an
        /// enum value, 0 if never set. ValidaEspatrio starts false.
        /// </summary>
        public MotiviRevoca Motivo { get; set; }
        public String NumeroDaRevocare { get; set; }
        public String Numero { get; set; }
        public TipoDocumentoRiconoscimento Tipo { get; set; }
        public Int32 IDCittadino { get; set; }
        public DateTime DataEmissione { get; set; }
        public DateTime DataScadenza { get; set; }
        public Int32 Professione { get; set; }
        public Boolean ValidaEspatrio { get; set; }
        public Boolean CIE { get; set; }
        public Int16 Statura { get; set; }
        public String Capelli { get; set; }
        public String Occhi { get; set; }
        public String Segni { get; set; }
        public Boolean RiportaStatoCivile { get; set; }
        public Boolean RiportaCognomeMarito { get; set; }
        public DatiAvvioProcedimentoDTO Istruttoria { get; set; }
        public AltroComuneDTO DatiAltroComune { get; set; }
        public TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani { get; set; }
    }
}
