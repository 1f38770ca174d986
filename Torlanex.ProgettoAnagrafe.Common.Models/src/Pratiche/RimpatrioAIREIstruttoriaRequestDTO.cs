/*
 * Request that joins an istruttoria start with a pratica: procedure data, dates and notes as in
 * AvvioIstruttoriaRequestDTO, then pratica type, declarant details, detail rows, constitution
 * type, addresses, nucleus and intestatario IDs, and APR4 data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class RimpatrioAIREIstruttoriaRequestDTO : BaseDTO
{
    public DatiAvvioProcedimentoDTO Procedimento { get; set; }
    public DateTime DataInizio { get; set; }
    public string Note { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string Soggetto { get; set; }

    public DateTime DataPratica { get; set; }
    public TipoPratiche Tipo { get; set; }
    public DateTime Decorrenza { get; set; }
    /// <summary>
    /// DichiaranteCittadino holds an ID, while the declarant's surname, name, birth comune and date
    /// are carried as separate members.
    /// </summary>
    public int DichiaranteCittadino { get; set; }
    public string DichiaranteCognome { get; set; }
    public string DichiaranteNome { get; set; }
    public int DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public string Annotazioni { get; set; }
    /// <summary>
    /// Has no initializer and so starts null, which means a caller must create the list before
    /// adding rows.
    /// </summary>
    public List<PraticaDettagliRowDTO> PraticaDettagli { get; set; }
    public TipoCostituzione TipoCostituzionePratica { get; set; }
    public string VecchioIndirizzo { get; set; }
    public string NuovoIndirizzo { get; set; }
    /// <summary>
    /// The original and existing intestatario and nucleus IDs are four separate ints, and any unset
    /// one reads as 0.
    /// </summary>
    public int IDCIttadinoIntestatarioOriginale { get; set; }
    public int IDCIttadinoIntestatarioNucleoEsistente { get; set; }
    public int IDNucleoOriginale { get; set; }
    public int IDNucleoEsistente { get; set; }
    
    public DatiAPR4DTO DatiAPR4 { get; set; }
}
