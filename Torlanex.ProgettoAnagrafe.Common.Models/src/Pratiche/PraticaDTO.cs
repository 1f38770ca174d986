using System;
using System.Collections.Generic;
using System.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

/// <summary>
/// Full view of one pratica by ID and Numero: its nucleo and address data, linked pratiche, the
/// istruttoria, accertamento dates, the declarant, phase, state, type, and nested APR4, rigetto,
/// AIRE and detail blocks. Where the request DTOs carry plain int ids, this one holds a
/// CittadinoAnagrafeDTO and a ComuniDTO for the declarant and birth comune.
/// </summary>
public class PraticaDTO : BaseDTO
{    
    public TipoCostituzione TipoNucleo { get; set; }
    public string NuovoIndirizzo { get; set; }
    public string VecchioIndirizzo { get; set; }
    /// <summary>
    /// Both nullable nucleo ids carry ParameterCrud with Value = 0, unlike the two int intestatario
    /// ids below.
    /// </summary>
    [ParameterCrud(Value = 0)]
    public int? IDNucleoEsistente { get; set; }
    [ParameterCrud(Value = 0)]
    public int? IDNucleoOriginale { get; set; }
    public int IDCittadinoIntestatarioOriginale { get; set; }
    public int IDCittadinoIntestatarioNucleoEsistente { get; set; }
    /// <summary>
    /// PraticheCollegate is a System.Data DataSet, so linked pratiche arrive as untyped tables
    /// rather than DTOs.
    /// </summary>
    public DataSet PraticheCollegate { get; set; }
    public IstruttorieAmministrative.IstruttoriaAmministrativaDTO Istruttoria { get; set; } 
    public DateTime AccertamentoConcluso { get; set; }
    public string? AccertamentoNegativoMotivazione { get; set; }
    public string? Annotazioni { get; set; }
    public DateTime Data { get; set; }
    public DateTime Decorrenza { get; set; }
    /// <summary>
    /// The declarant is a CittadinoAnagrafeDTO, while its name, surname and birth date are still
    /// kept as separate fields.
    /// </summary>
    public CittadinoAnagrafeDTO DichiaranteCittadino { get; set; }
    public Tabelle.ComuniDTO DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public string DichiaranteNome { get; set; }
    public string DichiaranteCognome { get; set; }
    public string? DichiaranteModalitaRiconoscimento { get; set; }
    public FasePratiche Fase { get; set; }
    public int ID { get; set; }
    public int Numero { get; set; }
    public DateTime Perfezionamento { get; set; }
    public DateTime RichiestaAccertamentoData { get; set; }
    public int RichiestaAccertamentoProtocollo { get; set; }
    public StatoPratiche Stato { get; set; }
    public TipoPratiche Tipo { get; set; }

    public DatiAPR4DTO APR4 { get; set; }
    public DatiRigettoDTO Rigetto { get; set; }
    /// <summary>
    /// AIRE and Dettagli are nullable, while APR4 and Rigetto are declared non-nullable.
    /// </summary>
    public DatiAIREDTO? AIRE { get; set; }

    public List<PraticaDettagliRowDTO>? Dettagli { get; set; }
}
