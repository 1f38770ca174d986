/*
 * Gathers everything about one civil-status act: its registration coordinates (number, part,
 * series, year, volume, register), office and officer ids, ANSC identifier and state, lifecycle
 * flags, and one nested DTO per act kind or related record (birth, marriage, death, citizenship,
 * civil union, DAT, marriage banns, annotations, request and transcription data). None of the
 * nested objects is initialised here, so each stays null until a caller assigns it, and consumers
 * must check before dereferencing.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttoStatoCivileDTO: BaseDTO
    {

        /// <summary>
        /// DatiAnnotazioni holds a list, while DatiAnnotazione further down holds a single
        /// AnnotazioneDTO; both start out null.
        /// </summary>
        public List<AnnotazioneDTO> DatiAnnotazioni { get; set; }

        public ANSCDTO DatiANSC { get; set; }

        public bool ProduzioneDocumenti { get; set; }

        /// <summary>
        /// Nullable, so null means no act id has been set.
        /// </summary>
        public int? ID { get; set; }

        [Display(Name = "Tipo")]
        public TipologiaAtto? TipoAtto { get; set; }

        /// <summary>
        /// Unlike TipoAtto, this is not nullable, so an unset value is the enum's zero member.
        /// </summary>
        public TipologiaAnnotazione TipoAnnotazione { get; set; }

        [Display(Name = "Data/Ora Redazione")]
        public DateTime? DataRedazione { get; set; }

        [Display(Name = "Numero")]
        public int? NrAtto { get; set; }

        public string? Parte { get; set; }

        public string? Serie { get; set; }

        public bool Bis { get; set; }

        public int? Anno { get; set; }

        public string? Volume { get; set; }

        [Display(Name = "Ufficio")]
        public int? IDUfficio { get; set; }

        [Display(Name = "Luogo Redazione")]
        public int? IDLuogoEventoScrittura { get; set; }

        [Display(Name = "Ufficiale Compilatore")]
        public int? IDUfficiale { get; set; }

        [Display(Name = "Registro Atti")]
        public string? IDRegistro { get; set; }

        public TipoProcedimento? Tipo { get; set; }

        [Display(Name = "Procedimento")]
        public string? DescrizioneProcedimento { get; set; }

        public string? Procedimento { get; set; }

        public int? IDAttoPrecedente { get; set; }

        public int? IDAttoRiferimento { get; set; }

        public bool NonCertificabile { get; set; }

        public int? TipoReg { get; set; }

        public TipoFoglio? Foglio { get; set; }

        /// <summary>
        /// Labelled "Numero Atto" for display, but it holds the ANSC identifier string, kept apart
        /// from the numeric NrAtto.
        /// </summary>
        [Display(Name = "Numero Atto")]
        public string? IdAnsc { get; set; }
        [Display(Name = "Stato Ansc")]
        public TipoStatoAnsc? StatoAnsc { get; set; }
        public AnnotazioneDTO DatiAnnotazione { get; set; }
        public DatiDaRichiestaDTO DatiRichiesta { get; set; }
        public DatiDaTrascrivereDTO DatiTrascrizione { get; set; }
        public MorteDTO DatiMorte { get; set; }
        public CittadinanzaDTO DatiCittadinanza { get; set; }
        public MatrimonioDTO DatiMatrimonio { get; set; }
        public UnioneCivileDTO DatiUnioneCivile { get; set; }
        public DichiarazioniAnticipatoTrattamentoDTO DatiDAT { get; set; }
        public NascitaDTO DatiNascita { get; set; }
        public PubblicazioneMatrimonioDTO DatiPubblicazioneMatrimonio { get; set; }
        public bool IsSafeNew { get; set; }
        public bool AggSoloANSC { get; set; }
        public bool Storico { get; set; }
        public bool Concluso { get; set; }
        [Display(Name = "Stampa Definitiva")]
        public bool StampaDefinitiva { get; set; }
    }
}
