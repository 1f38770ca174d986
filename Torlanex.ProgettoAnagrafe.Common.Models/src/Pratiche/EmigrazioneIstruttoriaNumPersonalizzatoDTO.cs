/*
 * Carries an emigration istruttoria: procedimento start data, the pratica dates, the declarant, up
 * to four nucleo slots, the new address and the APR4 block. Its members match
 * EmigrazioneNuovaIstruttoriaDTO one for one, and Numero is the only member found here alone. Each
 * slot N has its own detail rows, old address and two citizen ids, ISOriginale and ISRimanente,
 * while one NuovoIndirizzo serves all four slots.
 */
using System;
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class EmigrazioneIstruttoriaNumPersonalizzatoDTO : BaseDTO
{
    /// <summary>
    /// Procedimento is a nested DatiAvvioProcedimentoDTO, declared non-nullable.
    /// </summary>
    public DatiAvvioProcedimentoDTO Procedimento { get; set; }
    public DateTime DataInizio { get; set; }
    public string? Note { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string Soggetto { get; set; }
    public DateTime DataPratica { get; set; }
    public DateTime Decorrenza { get; set; }
    /// <summary>
    /// The declarant comes as an int citizen id plus copied name, surname, birth comune id and
    /// birth date.
    /// </summary>
    public int DichiaranteCittadino { get; set; }
    public string DichiaranteCognome { get; set; }
    public string DichiaranteNome { get; set; }
    public int DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public string? Annotazioni { get; set; }
    /// <summary>
    /// Only slot 1's list is declared non-nullable; the lists of slots 2 to 4 are nullable, so
    /// readers must handle null for them.
    /// </summary>
    public List<PraticaDettagliRowDTO> Nucleo1PraticaDettagli { get; set; }
    public string? Nucleo1VecchioIndirizzo { get; set; }
    public int Nucleo1CittadinoISOriginale { get; set; }
    public int Nucleo1CittadinoISRimanente { get; set; }

    public List<PraticaDettagliRowDTO>? Nucleo2PraticaDettagli { get; set; }
    public string? Nucleo2VecchioIndirizzo { get; set; }
    public int Nucleo2CittadinoISOriginale { get; set; }
    public int Nucleo2CittadinoISRimanente { get; set; }

    public List<PraticaDettagliRowDTO>? Nucleo3PraticaDettagli { get; set; }
    public string? Nucleo3VecchioIndirizzo { get; set; }
    public int Nucleo3CittadinoISOriginale { get; set; }
    public int Nucleo3CittadinoISRimanente { get; set; }

    public List<PraticaDettagliRowDTO>? Nucleo4PraticaDettagli { get; set; }
    public string? Nucleo4VecchioIndirizzo { get; set; }
    public int Nucleo4CittadinoISOriginale { get; set; }
    public int Nucleo4CittadinoISRimanente { get; set; }
    public string? NuovoIndirizzo { get; set; }
    /// <summary>
    /// APR4 is nullable here, while the iscrizione DTOs declare it non-nullable.
    /// </summary>
    public DatiAPR4DTO? APR4 { get; set; }
    /// <summary>
    /// Numero is a plain int, so it reads 0 when a caller leaves it unset.
    /// </summary>
    public int Numero { get; set; }
    public int IDNucleoOriginale { get; set; }
    public int IDNucleoEsistente { get; set; }
}
