/*
 * Holds a flat record of 56 values (43 strings, 10 flags, one int and two values of other types)
 * in a shape XmlSerializer can read and write for the SOAP layer. It converts implicitly to and
 * from ElettoraleParametroDTO, so service code can pass either type where the other is expected.
 * Each property has a fixed XML element position, which makes the element order part of the wire
 * contract. Both operators copy every property one to one, with two exceptions: how a null input
 * is handled, and CommissioneCircondariale, where values of 0 or less become null in the DTO and
 * null comes back as 0.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleParametri;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

/// <summary>
/// Puts the serialized type in this XML namespace, so client schemas and incoming requests must use
/// the same namespace for their elements to bind to these properties.
/// </summary>
[XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
public class ElettoraleParametro : IData {
  /// <summary>
  /// XmlSerializer requires an Order on every serialized member once any member has one, so a new
  /// property needs the next free Order (56). The Orders run 0 to 55 with no gaps. No ElementName
  /// is given, so each element is named exactly after its property, and renaming a property renames
  /// the XML element clients send and read.
  /// </summary>
  [XmlElement(Order = 0)]
  public  string                   AlboGiudiciPopolariMotivoCancellazione65   { get; set; }
  /// <summary>
  /// The flag elements serialize as xs:boolean. When an element is missing from incoming XML, the
  /// property keeps its default of false.
  /// </summary>
  [XmlElement(Order = 1)]
  public  bool                     DinamicaIIIncludiDeceduti                  { get; set; }
  [XmlElement(Order = 2)]
  public  bool                     DinamicaIIIncludiEmigrati                  { get; set; }
  [XmlElement(Order = 3)]
  public  bool                     UsaAttribuzioneAutomaticaSezioneElettorale { get; set; }
  [XmlElement(Order = 4)]
  public  string                   EtichettePraticaCertificazione             { get; set; }
  [XmlElement(Order = 5)]
  public  string                   AlbiScrutatoriMotivoIscrizioneDomanda      { get; set; }
  [XmlElement(Order = 6)]
  public  string                   AlbiScrutatoriMotivoIscrizioneUfficio      { get; set; }
  [XmlElement(Order = 7)]
  public  string                   IscrizioneListeAggiunte                    { get; set; }
  [XmlElement(Order = 8)]
  public  string                   CancellazioneListeAggiunte                 { get; set; }
  [XmlElement(Order = 9)]
  public  string                   CancellazioneListeAggiunteAcqCitt          { get; set; }
  [XmlElement(Order = 10)]
  public  string                   TesserePraticaCertificazione               { get; set; }
  [XmlElement(Order = 11)]
  public  string                   TessereComunitariPraticaCertificazione     { get; set; }
  [XmlElement(Order = 12)]
  public  string                   IscrizioneAIRE                             { get; set; }
  [XmlElement(Order = 13)]
  public  string                   CancellazioneSospensione18                 { get; set; }
  [XmlElement(Order = 14)]
  public  string                   CancellazioneSospensione25                 { get; set; }
  [XmlElement(Order = 15)]
  public  string                   IscrizioneAltriMotivi                      { get; set; }
  [XmlElement(Order = 16)]
  public  string                   IscrizioneOmessaIscrizione                 { get; set; }
  /// <summary>
  /// The four RettificaGeneralita values at Orders 17 to 20 are flags, unlike the strings around
  /// them, and both operators copy them unchanged.
  /// </summary>
  [XmlElement(Order = 17)]
  public bool                      RettificaGeneralitaNascitaLuogo            { get; set; }
  [XmlElement(Order = 18)]
  public bool                      RettificaGeneralitaNascitaData             { get; set; }
  [XmlElement(Order = 19)]
  public bool                      RettificaGeneralitaNome                    { get; set; }
  [XmlElement(Order = 20)]
  public bool                      RettificaGeneralitaCognome                 { get; set; }
  [XmlElement(Order = 21)]
  public  string                   CancellazioneErrataIscrizione              { get; set; }
  /// <summary>
  /// Both operators assign this property directly, so the DTO property must have the same type or
  /// one that converts implicitly.
  /// </summary>
  [XmlElement(Order = 22)]
  public  TipoNumerazioneFascicoli FascicoliNumerazione                       { get; set; }
  [XmlElement(Order = 23)]
  public  string                   TessereStatusRevoca                        { get; set; }
  [XmlElement(Order = 24)]
  public  string                   TessereStatusAnnullamento                  { get; set; }
  [XmlElement(Order = 25)]
  public  string                   TessereStatusEmissioneAIRE                 { get; set; }
  /// <summary>
  /// String here is the same System.String type as string on the other properties, and the spelling
  /// makes no difference to serialization.
  /// </summary>
  [XmlElement(Order = 26)]
  public  String                   TessereStatusEmissioneResidenti            { get; set; }
  [XmlElement(Order = 27)]
  public  string                   TessereStatusCaricamento                   { get; set; }
  [XmlElement(Order = 28)]
  public  string                   CancellazioneRettificaGeneralita           { get; set; }
  [XmlElement(Order = 29)]
  public  string                   IscrizioneRettificaGeneralita              { get; set; }
  /// <summary>
  /// This flag is copied as is. Nothing in this code links it to CommissioneCircondariale at Order
  /// 48.
  /// </summary>
  [XmlElement(Order = 30)]
  public  bool                     Commissione                                { get; set; }
  [XmlElement(Order = 31)]
  public  string                   UfficialeElettorale                        { get; set; }
  [XmlElement(Order = 32)]
  public  string                   CancellazioneSemestralePerditaDiritto      { get; set; }
  [XmlElement(Order = 33)]
  public  string                   CancellazioneIrreperibilita                { get; set; }
  [XmlElement(Order = 34)]
  public  string                   IscrizioneDaIrreperibilita                 { get; set; }
  [XmlElement(Order = 35)]
  public  bool                     EstendiModificheAnagrafe                   { get; set; }
  [XmlElement(Order = 36)]
  public  bool                     StampaTribunaleListe                       { get; set; }
  [XmlElement(Order = 37)]
  public  string                   IscrizioneMaggiorenni                      { get; set; }
  [XmlElement(Order = 38)]
  public  string                   IscrizioneImmigrazione                     { get; set; }
  [XmlElement(Order = 39)]
  public  string                   IscrizioneRiacquistoDiritti                { get; set; }
  [XmlElement(Order = 40)]
  public  string                   IscrizioneRiacquistoCittadinanza           { get; set; }
  [XmlElement(Order = 41)]
  public  string                   IscrizioneVariazioneCircoscrizione         { get; set; }
  [XmlElement(Order = 42)]
  public  string                   CancellazioneDecesso                       { get; set; }
  [XmlElement(Order = 43)]
  public  string                   CancellazioneEmigrazione                   { get; set; }
  [XmlElement(Order = 44)]
  public  string                   CancellazionePerditaDiritti                { get; set; }
  [XmlElement(Order = 45)]
  public  string                   CancellazionePerditaCittadinanza           { get; set; }
  [XmlElement(Order = 46)]
  public  string                   CancellazioneVariazioneCircoscrizione      { get; set; }
  [XmlElement(Order = 47)]
  public  string                   AlbiScrutatoriMotivoCancellazioneChiusuraElezione { get; set; }
  /// <summary>
  /// This is the only int and the only property whose value the operators transform. Values of 0 or
  /// less reach the DTO as null, and a null DTO value comes back as 0.
  /// </summary>
  [XmlElement(Order = 48)]
  public  int                      CommissioneCircondariale                   { get; set; }
  /// <summary>
  /// The operator to the DTO copies Orders 48 to 55 in separate statements after the object is
  /// built, while the reverse operator copies them in its initializer. A new property therefore has
  /// to be added in both operators as well as given an Order here.
  /// </summary>
  [XmlElement(Order = 49)]
  public  string                   IscrizioneRipristinoAnagrafico              { get; set; }
  [XmlElement(Order = 50)]
  public  string                   CancellazioneAnnullamentoAnagrafico        { get; set; }
  /// <summary>
  /// Like FascicoliNumerazione, this value has its own type and both operators copy it by plain
  /// assignment.
  /// </summary>
  [XmlElement(Order = 51)]
  public  Ambiente                 ANPRAmbiente                               { get; set; }
  [XmlElement(Order = 52)]
  public  string                   ANPRCertificatoCFOperatore                 { get; set; }
  /// <summary>
  /// The InvioModello3D strings at Orders 53 to 55 are the last elements in the XML sequence and
  /// are copied unchanged in both directions.
  /// </summary>
  [XmlElement(Order = 53)]
  public  string                   InvioModello3DUOMittente                   { get; set; }
  [XmlElement(Order = 54)]
  public  string                   InvioModello3DUtente                       { get; set; }
  [XmlElement(Order = 55)]
  public  string                   InvioModello3DVoceTitolario                { get; set; }

  /// <summary>
  /// Because the operator is implicit, it runs wherever an ElettoraleParametro is assigned or
  /// passed as an ElettoraleParametroDTO, with no cast in the source. A maintainer searching for
  /// call sites will therefore not find them by looking for a cast.
  /// </summary>
  public static implicit operator ElettoraleParametroDTO(ElettoraleParametro? d) {
    // A null source gives a null DTO. The null-forgiving operator only silences the nullable
    // warning on the non-nullable return type, so callers of this conversion can still receive
    // null and must check for it.
    if (d == null) return null!;
    // The initializer copies Orders 0 to 47 property by property with no conversion, so a null
    // string or a false flag here stays null or false in the DTO.
    var x = new ElettoraleParametroDTO {
                                         AlboGiudiciPopolariMotivoCancellazione65   = d.AlboGiudiciPopolariMotivoCancellazione65
                                       , DinamicaIIIncludiDeceduti                  = d.DinamicaIIIncludiDeceduti
                                       , DinamicaIIIncludiEmigrati                  = d.DinamicaIIIncludiEmigrati
                                       , UsaAttribuzioneAutomaticaSezioneElettorale = d.UsaAttribuzioneAutomaticaSezioneElettorale
                                       , EtichettePraticaCertificazione             = d.EtichettePraticaCertificazione
                                       , AlbiScrutatoriMotivoIscrizioneDomanda      = d.AlbiScrutatoriMotivoIscrizioneDomanda
                                       , AlbiScrutatoriMotivoIscrizioneUfficio      = d.AlbiScrutatoriMotivoIscrizioneUfficio
                                       , IscrizioneListeAggiunte                    = d.IscrizioneListeAggiunte
                                       , CancellazioneListeAggiunte                 = d.CancellazioneListeAggiunte
                                       , CancellazioneListeAggiunteAcqCitt          = d.CancellazioneListeAggiunteAcqCitt
                                       , TesserePraticaCertificazione               = d.TesserePraticaCertificazione
                                       , TessereComunitariPraticaCertificazione     = d.TessereComunitariPraticaCertificazione
                                       , IscrizioneAIRE                             = d.IscrizioneAIRE
                                       , CancellazioneSospensione18                 = d.CancellazioneSospensione18
                                       , CancellazioneSospensione25                 = d.CancellazioneSospensione25
                                       , IscrizioneAltriMotivi                      = d.IscrizioneAltriMotivi
                                       , IscrizioneOmessaIscrizione                 = d.IscrizioneOmessaIscrizione

                                       , RettificaGeneralitaNascitaLuogo = d.RettificaGeneralitaNascitaLuogo
                                       , RettificaGeneralitaNascitaData  = d.RettificaGeneralitaNascitaData
                                       , RettificaGeneralitaNome         = d.RettificaGeneralitaNome
                                       , RettificaGeneralitaCognome      = d.RettificaGeneralitaCognome

                                       , CancellazioneErrataIscrizione    = d.CancellazioneErrataIscrizione
                                       , FascicoliNumerazione             = d.FascicoliNumerazione
                                       , TessereStatusRevoca              = d.TessereStatusRevoca
                                       , TessereStatusAnnullamento        = d.TessereStatusAnnullamento
                                       , TessereStatusEmissioneAIRE       = d.TessereStatusEmissioneAIRE
                                       , TessereStatusEmissioneResidenti  = d.TessereStatusEmissioneResidenti
                                       , TessereStatusCaricamento         = d.TessereStatusCaricamento
                                       , CancellazioneRettificaGeneralita = d.CancellazioneRettificaGeneralita
                                       , IscrizioneRettificaGeneralita    = d.IscrizioneRettificaGeneralita
                                       , Commissione                      = d.Commissione
                                       , UfficialeElettorale              = d.UfficialeElettorale
                                       , CancellazioneSemestralePerditaDiritto      = d.CancellazioneSemestralePerditaDiritto
                                       , CancellazioneIrreperibilita                = d.CancellazioneIrreperibilita
                                       , IscrizioneDaIrreperibilita                 = d.IscrizioneDaIrreperibilita
                                       , EstendiModificheAnagrafe                   = d.EstendiModificheAnagrafe
                                       , StampaTribunaleListe                       = d.StampaTribunaleListe
                                       , IscrizioneMaggiorenni                      = d.IscrizioneMaggiorenni
                                       , IscrizioneImmigrazione                     = d.IscrizioneImmigrazione
                                       , IscrizioneRiacquistoDiritti                = d.IscrizioneRiacquistoDiritti
                                       , IscrizioneRiacquistoCittadinanza           = d.IscrizioneRiacquistoCittadinanza
                                       , IscrizioneVariazioneCircoscrizione         = d.IscrizioneVariazioneCircoscrizione
                                       , CancellazioneDecesso                       = d.CancellazioneDecesso
                                       , CancellazioneEmigrazione                   = d.CancellazioneEmigrazione
                                       , CancellazionePerditaDiritti                = d.CancellazionePerditaDiritti
                                       , CancellazionePerditaCittadinanza           = d.CancellazionePerditaCittadinanza
                                       , CancellazioneVariazioneCircoscrizione      = d.CancellazioneVariazioneCircoscrizione
                                       , AlbiScrutatoriMotivoCancellazioneChiusuraElezione = d.AlbiScrutatoriMotivoCancellazioneChiusuraElezione
                                       }
            // At this point the DTO has Orders 0 to 47 set, and the statements below set Orders 48
            // to 55. The result matches setting them in the initializer, because each assignment
            // reads only from the source.
            ;
    // The DTO side is a nullable int, and only positive values count as set. For example, 3 gives
    // 3, 0 gives null and -2 gives null. Through the reverse operator these become 3, 0 and 0, so
    // a negative value does not survive a round trip.
    x.CommissioneCircondariale         = d.CommissioneCircondariale > 0 ? d.CommissioneCircondariale : default(int?);
    x.IscrizioneRipristinoAnagrafico   = d.IscrizioneRipristinoAnagrafico;
    x.CancellazioneAnnullamentoAnagrafico  =  d.CancellazioneAnnullamentoAnagrafico;
    // This is a plain assignment with no check, so whatever value the source holds, including the
    // type's default, reaches the DTO.
    x.ANPRAmbiente                         =  d.ANPRAmbiente;
    x.ANPRCertificatoCFOperatore           =  d.ANPRCertificatoCFOperatore;
    x.InvioModello3DUOMittente             =  d.InvioModello3DUOMittente;
    x.InvioModello3DUtente                 =  d.InvioModello3DUtente;
    x.InvioModello3DVoceTitolario          =  d.InvioModello3DVoceTitolario;
    // The returned DTO is a fresh object. Changing its properties afterwards does not change the
    // source instance.
    return x;
  }

  /// <summary>
  /// This operator is also implicit, so assigning or passing an ElettoraleParametroDTO where an
  /// ElettoraleParametro is expected runs it without a cast.
  /// </summary>
  public static implicit operator ElettoraleParametro(ElettoraleParametroDTO? d) {
    // In this direction a null DTO gives a new instance with every property at its default (null
    // strings, false flags, 0), so this operator never returns null. The opposite operator, by
    // contrast, returns null for a null input.
    if (d == null) return new();
    // All 56 properties are set in one initializer. CommissioneCircondariale is the only one that
    // needs a conversion, turning a null DTO value into 0 so it fits the non-nullable int.
    return new() {
                   AlboGiudiciPopolariMotivoCancellazione65   = d.AlboGiudiciPopolariMotivoCancellazione65
                 , DinamicaIIIncludiDeceduti                  = d.DinamicaIIIncludiDeceduti
                 , DinamicaIIIncludiEmigrati                  = d.DinamicaIIIncludiEmigrati
                 , UsaAttribuzioneAutomaticaSezioneElettorale = d.UsaAttribuzioneAutomaticaSezioneElettorale
                 , EtichettePraticaCertificazione             = d.EtichettePraticaCertificazione
                 , AlbiScrutatoriMotivoIscrizioneDomanda      = d.AlbiScrutatoriMotivoIscrizioneDomanda
                 , AlbiScrutatoriMotivoIscrizioneUfficio      = d.AlbiScrutatoriMotivoIscrizioneUfficio
                 , IscrizioneListeAggiunte                    = d.IscrizioneListeAggiunte
                 , CancellazioneListeAggiunte                 = d.CancellazioneListeAggiunte
                 , CancellazioneListeAggiunteAcqCitt          = d.CancellazioneListeAggiunteAcqCitt
                 , TesserePraticaCertificazione               = d.TesserePraticaCertificazione
                 , TessereComunitariPraticaCertificazione     = d.TessereComunitariPraticaCertificazione
                 , IscrizioneAIRE                             = d.IscrizioneAIRE
                 , CancellazioneSospensione18                 = d.CancellazioneSospensione18
                 , CancellazioneSospensione25                 = d.CancellazioneSospensione25
                 , IscrizioneAltriMotivi                      = d.IscrizioneAltriMotivi
                 , IscrizioneOmessaIscrizione                 = d.IscrizioneOmessaIscrizione
                 , RettificaGeneralitaNascitaLuogo            = d.RettificaGeneralitaNascitaLuogo
                 , RettificaGeneralitaNascitaData             = d.RettificaGeneralitaNascitaData
                 , RettificaGeneralitaNome                    = d.RettificaGeneralitaNome
                 , RettificaGeneralitaCognome                 = d.RettificaGeneralitaCognome
                 , CancellazioneErrataIscrizione              = d.CancellazioneErrataIscrizione
                 , FascicoliNumerazione                       = d.FascicoliNumerazione
                 , TessereStatusRevoca                        = d.TessereStatusRevoca
                 , TessereStatusAnnullamento                  = d.TessereStatusAnnullamento
                 , TessereStatusEmissioneAIRE                 = d.TessereStatusEmissioneAIRE
                 , TessereStatusEmissioneResidenti            = d.TessereStatusEmissioneResidenti
                 , TessereStatusCaricamento                   = d.TessereStatusCaricamento
                 , CancellazioneRettificaGeneralita           = d.CancellazioneRettificaGeneralita
                 , IscrizioneRettificaGeneralita              = d.IscrizioneRettificaGeneralita
                 , Commissione                                = d.Commissione
                 , UfficialeElettorale                        = d.UfficialeElettorale
                 , CancellazioneSemestralePerditaDiritto      = d.CancellazioneSemestralePerditaDiritto
                 , CancellazioneIrreperibilita                = d.CancellazioneIrreperibilita
                 , IscrizioneDaIrreperibilita                 = d.IscrizioneDaIrreperibilita
                 , EstendiModificheAnagrafe                   = d.EstendiModificheAnagrafe
                 , StampaTribunaleListe                       = d.StampaTribunaleListe
                 , IscrizioneMaggiorenni                      = d.IscrizioneMaggiorenni
                 , IscrizioneImmigrazione                     = d.IscrizioneImmigrazione
                 , IscrizioneRiacquistoDiritti                = d.IscrizioneRiacquistoDiritti
                 , IscrizioneRiacquistoCittadinanza           = d.IscrizioneRiacquistoCittadinanza
                 , IscrizioneVariazioneCircoscrizione         = d.IscrizioneVariazioneCircoscrizione
                 , CancellazioneDecesso                       = d.CancellazioneDecesso
                 , CancellazioneEmigrazione                   = d.CancellazioneEmigrazione
                 , CancellazionePerditaDiritti                = d.CancellazionePerditaDiritti
                 , CancellazionePerditaCittadinanza           = d.CancellazionePerditaCittadinanza
                 , CancellazioneVariazioneCircoscrizione      = d.CancellazioneVariazioneCircoscrizione
                 , AlbiScrutatoriMotivoCancellazioneChiusuraElezione = d.AlbiScrutatoriMotivoCancellazioneChiusuraElezione
                 , CommissioneCircondariale         = d.CommissioneCircondariale ?? default(int)
                 , IscrizioneRipristinoAnagrafico   = d.IscrizioneRipristinoAnagrafico
                 , CancellazioneAnnullamentoAnagrafico = d.CancellazioneAnnullamentoAnagrafico
                 , ANPRAmbiente                       = d.ANPRAmbiente
                 , ANPRCertificatoCFOperatore         = d.ANPRCertificatoCFOperatore
                 , InvioModello3DUOMittente   = d.InvioModello3DUOMittente
                 , InvioModello3DUtente       = d.InvioModello3DUtente
                 , InvioModello3DVoceTitolario = d.InvioModello3DVoceTitolario
                 };
  }
}
