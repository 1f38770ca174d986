/*
 * Carries a new emigration istruttoria: procedimento start data, pratica dates, the declarant, up
 * to four nucleo slots with their detail rows, old address and ISOriginale and ISRimanente citizen
 * ids, one shared new address and the APR4 block. EmigrazioneIstruttoriaNumPersonalizzatoDTO holds
 * the same members plus a Numero, so a member added here usually needs adding there too.
 */
using System;
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class EmigrazioneNuovaIstruttoriaDTO : BaseDTO
{
    /// <summary>
    /// Procedimento nests the DatiAvvioProcedimentoDTO start data and is declared non-nullable.
    /// </summary>
    public DatiAvvioProcedimentoDTO Procedimento { get; set; }
    public DateTime DataInizio { get; set; }
    public string? Note { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string Soggetto { get; set; }
    public DateTime DataPratica { get; set; }
    public DateTime Decorrenza { get; set; }
    /// <summary>
    /// The declarant is an int citizen id plus copied name, surname, birth comune id and birth
    /// date.
    /// </summary>
    public int DichiaranteCittadino { get; set; }
    public string DichiaranteCognome { get; set; }
    public string DichiaranteNome { get; set; }
    public int DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public string? Annotazioni { get; set; }
    /// <summary>
    /// Slot 1's list is the only one declared non-nullable; slots 2 to 4 may be null.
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
    /// <summary>
    /// NuovoIndirizzo is shared by all four slots, while each slot keeps its own old address.
    /// </summary>
    public string? NuovoIndirizzo { get; set; }
    /// <summary>
    /// APR4 is nullable, unlike in the iscrizione DTOs.
    /// </summary>
    public DatiAPR4DTO? APR4 { get; set; }   
    /// <summary>
    /// The nucleo ids are plain ints, so 0 when unset, unlike the nullable ones of PraticaDTO.
    /// </summary>
    public int IDNucleoOriginale { get; set; }
    public int IDNucleoEsistente { get; set; } 
}
