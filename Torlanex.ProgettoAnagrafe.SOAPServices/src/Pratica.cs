/*
 * Defines the SOAP-side form of a pratica and converts it both ways with PraticaDTO through two
 * implicit operators. Scalar fields are copied directly, nested blocks go through their own casts,
 * and Dettagli goes through SOAPMapper using the table name "Table1". The two directions treat
 * missing values differently: a null Pratica becomes a null DTO, but a null DTO becomes an empty
 * Pratica. The reverse direction also substitutes empty instances for missing nested values. The
 * nucleus IDs use 0 here and null on the DTO side.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using ComuniDTO = Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ComuniDTO;

#endregion

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
  /// <summary>
  /// The namespace and the Order values below together fix the XML contract, so renumbering
  /// elements changes the sequence clients receive and must send.
  /// </summary>
  [XmlType(Namespace = Constants.NAMESPACE)]
  public class Pratica : IData
  {
    [XmlElement(Order = 0)] public TipoCostituzione TipoNucleo { get; set; }

    [XmlElement(Order = 1)] public string NuovoIndirizzo { get; set; }

    [XmlElement(Order = 2)] public string VecchioIndirizzo { get; set; }

    /// <summary>
    /// PraticheCollegate is assigned directly in both operators and never passes through
    /// SOAPMapper, unlike Dettagli.
    /// </summary>
    [XmlElement(Order = 3)] public DataSet PraticheCollegate { get; set; }

    [XmlElement(Order = 4)] public IstruttoriaAmministrativa Istruttoria { get; set; }

    /// <summary>
    /// The dates are non-nullable DateTime, so an unset date holds DateTime.MinValue and is passed
    /// on as that value.
    /// </summary>
    [XmlElement(Order = 5)] public DateTime AccertamentoConcluso { get; set; }

    [XmlElement(Order = 6)] public string AccertamentoNegativoMotivazione { get; set; }

    [XmlElement(Order = 7)] public string Annotazioni { get; set; }

    [XmlElement(Order = 8)] public DateTime Data { get; set; }

    [XmlElement(Order = 9)] public DateTime Decorrenza { get; set; }

    [XmlElement(Order = 10)] public CittadinoAnagrafe DichiaranteCittadino { get; set; }

    [XmlElement(Order = 11)] public Comune DichiaranteComuneNascita { get; set; }

    [XmlElement(Order = 12)] public DateTime DichiaranteDataNascita { get; set; }

    [XmlElement(Order = 13)] public string DichiaranteNome { get; set; }

    [XmlElement(Order = 14)] public string DichiaranteCognome { get; set; }

    [XmlElement(Order = 15)] public string DichiaranteModalitaRiconoscimento { get; set; }

    [XmlElement(Order = 16)] public FasePratiche Fase { get; set; }

    [XmlElement(Order = 17)] public int ID { get; set; }

    [XmlElement(Order = 18)] public int Numero { get; set; }

    [XmlElement(Order = 19)] public DateTime Perfezionamento { get; set; }

    [XmlElement(Order = 20)] public DateTime RichiestaAccertamentoData { get; set; }

    [XmlElement(Order = 21)] public int RichiestaAccertamentoProtocollo { get; set; }

    [XmlElement(Order = 22)] public StatoPratiche Stato { get; set; }

    [XmlElement(Order = 23)] public TipoPratiche Tipo { get; set; }

    [XmlElement(Order = 24)] public DatiAPR4 APR4 { get; set; }

    [XmlElement(Order = 25)] public DatiRigetto Rigetto { get; set; }

    [XmlElement(Order = 26)] public DatiAIRE AIRE { get; set; }

    [XmlElement(Order = 27)] public DataSet Dettagli { get; set; }

    /// <summary>
    /// Zero means no nucleus: the DTO operator turns 0 into null and the reverse turns null back
    /// into 0, so the pair round-trips.
    /// </summary>
    [XmlElement(Order = 28)] public int IDNucleoEsistente { get; set; }

    [XmlElement(Order = 29)] public int IDNucleoOriginale { get; set; }

    /// <summary>
    /// Unlike the two nucleus IDs, both intestatario IDs are copied as plain values in each
    /// direction, so 0 stays 0.
    /// </summary>
    [XmlElement(Order = 30)] public int IDCittadinoIntestatarioOriginale { get; set; }

    [XmlElement(Order = 31)] public int IDCittadinoIntestatarioNucleoEsistente { get; set; }

    /// <summary>
    /// Builds the DTO from a Pratica and returns null for a null Pratica, unlike the reverse
    /// operator.
    /// </summary>
    public static implicit operator PraticaDTO(Pratica? d)
    {
      if (d is null)
        return null;
      var x = new PraticaDTO
      {
        TipoNucleo = d.TipoNucleo,
        NuovoIndirizzo = d.NuovoIndirizzo,
        VecchioIndirizzo = d.VecchioIndirizzo,
        PraticheCollegate = d.PraticheCollegate,
        Istruttoria = (IstruttoriaAmministrativaDTO)d.Istruttoria,
        AccertamentoConcluso = d.AccertamentoConcluso,
        AccertamentoNegativoMotivazione = d.AccertamentoNegativoMotivazione,
        Annotazioni = d.Annotazioni,
        Data = d.Data,
        Decorrenza = d.Decorrenza
      };
      // A null declarant citizen or birth municipality is replaced with a freshly constructed
      // empty instance before assignment, so these two DTO fields always come from a non-null
      // source.
      x.DichiaranteCittadino = d.DichiaranteCittadino is null ? new CittadinoAnagrafe() : d.DichiaranteCittadino;
      x.DichiaranteComuneNascita = d.DichiaranteComuneNascita is null ? new Comune() : d.DichiaranteComuneNascita;
      x.DichiaranteDataNascita = d.DichiaranteDataNascita;
      x.DichiaranteNome = d.DichiaranteNome;
      x.DichiaranteCognome = d.DichiaranteCognome;
      x.DichiaranteModalitaRiconoscimento = d.DichiaranteModalitaRiconoscimento;
      x.Fase = d.Fase;
      x.ID = d.ID;
      x.Numero = d.Numero;
      x.Perfezionamento = d.Perfezionamento;
      x.RichiestaAccertamentoData = d.RichiestaAccertamentoData;
      x.RichiestaAccertamentoProtocollo = d.RichiestaAccertamentoProtocollo;
      x.Stato = d.Stato;
      x.Tipo = d.Tipo;
      // The three detail blocks go through explicit casts with no null substitution in this
      // direction.
      x.APR4 = (DatiAPR4DTO)d.APR4;
      x.Rigetto = (DatiRigettoDTO)d.Rigetto;
      x.AIRE = (DatiAIREDTO)d.AIRE;
      // Dettagli is handed to SOAPMapper.Map with row type PraticaDettagliRowDTO and table name
      // "Table1". The reverse operator uses the same name, so both must stay in step.
      x.Dettagli = SOAPMapper.Map<PraticaDettagliRowDTO>(d.Dettagli, "Table1");
      // Example: IDNucleoEsistente 0 becomes null, while 57 stays 57.
      x.IDNucleoEsistente = d.IDNucleoEsistente != 0 ? d.IDNucleoEsistente : null;
      x.IDNucleoOriginale = d.IDNucleoOriginale != 0 ? d.IDNucleoOriginale : null;
      x.IDCittadinoIntestatarioOriginale = d.IDCittadinoIntestatarioOriginale;
      x.IDCittadinoIntestatarioNucleoEsistente = d.IDCittadinoIntestatarioNucleoEsistente;
      return x;
    }

    /// <summary>
    /// Builds a Pratica from a DTO, and never returns null. A null DTO gives a new Pratica with IDs
    /// 0, dates DateTime.MinValue and null references.
    /// </summary>
    public static implicit operator Pratica(PraticaDTO? d)
    {
      if (d is null)
        return new Pratica();
      // Apart from PraticheCollegate, every nested value is coalesced to a new empty DTO before
      // conversion. Istruttoria, the declarant data, APR4, Rigetto, AIRE and Dettagli are
      // therefore built from a non-null source even when the DTO lacks them.
      return new Pratica
      {
        TipoNucleo = d.TipoNucleo,
        NuovoIndirizzo = d.NuovoIndirizzo,
        VecchioIndirizzo = d.VecchioIndirizzo,
        PraticheCollegate = d.PraticheCollegate,
        Istruttoria = d.Istruttoria ?? new IstruttoriaAmministrativaDTO(),
        AccertamentoConcluso = d.AccertamentoConcluso,
        AccertamentoNegativoMotivazione = d.AccertamentoNegativoMotivazione,
        Annotazioni = d.Annotazioni,
        Data = d.Data,
        Decorrenza = d.Decorrenza,
        DichiaranteCittadino = d.DichiaranteCittadino ?? new CittadinoAnagrafeDTO(),
        DichiaranteComuneNascita = d.DichiaranteComuneNascita ?? new ComuniDTO(),
        DichiaranteDataNascita = d.DichiaranteDataNascita,
        DichiaranteNome = d.DichiaranteNome,
        DichiaranteCognome = d.DichiaranteCognome,
        DichiaranteModalitaRiconoscimento = d.DichiaranteModalitaRiconoscimento,
        Fase = d.Fase,
        ID = d.ID,
        Numero = d.Numero,
        Perfezionamento = d.Perfezionamento,
        RichiestaAccertamentoData = d.RichiestaAccertamentoData,
        RichiestaAccertamentoProtocollo = d.RichiestaAccertamentoProtocollo,
        Stato = d.Stato,
        Tipo = d.Tipo,
        APR4 = (DatiAPR4)(d.APR4 ?? new DatiAPR4DTO()),
        Rigetto = (DatiRigetto)(d.Rigetto ?? new DatiRigettoDTO()),
        AIRE = (DatiAIRE)(d.AIRE ?? new DatiAIREDTO()),
        Dettagli = SOAPMapper.Map<PraticaDettagliRowDTO>(d.Dettagli ?? new List<PraticaDettagliRowDTO>(), "Table1",
          true, false),
        IDNucleoEsistente = d.IDNucleoEsistente ?? 0,
        IDNucleoOriginale = d.IDNucleoOriginale ?? 0,
        IDCittadinoIntestatarioOriginale = d.IDCittadinoIntestatarioOriginale,
        IDCittadinoIntestatarioNucleoEsistente = d.IDCittadinoIntestatarioNucleoEsistente
      };
    }
  }
}
