/*
 * Holds a nine-element record in the shape XmlSerializer needs, with fixed element order, and
 * converts implicitly to and from ElettoraleTesseraDTO. Both operators copy each property field
 * for field, except IDCittadino and DataEmissione, which are nullable on the DTO side. A null
 * input gives null toward the DTO but a default-filled instance in the reverse direction.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
public class ElettoraleTessera : IData {
  [XmlElement(Order = 0)]
  public int IDLotto { get; set; }
  [XmlElement(Order = 1)]
  public string NrTessera { get; set; }
  [XmlElement(Order = 2)]
  public StatoTessera Stato { get; set; }
  [XmlElement(Order = 3)]
  public string Status { get; set; }
  [XmlElement(Order = 4)]
  public int IDCittadino { get; set; }
  [XmlElement(Order = 5)]
  public DateTime DataEmissione { get; set; }
  [XmlElement(Order = 6)]
  public DateTime StatusData { get; set; }
  [XmlElement(Order = 7)]
  public int StatusIDRevisione { get; set; }
  [XmlElement(Order = 8)]
  public bool Duplicato { get; set; }

  public static implicit operator ElettoraleTesseraDTO(ElettoraleTessera? d) {
    if (d == null) return null!;
    var x = new ElettoraleTesseraDTO {
                                      IDLotto    = d.IDLotto
                                    , NrTessera  = d.NrTessera
                                    , Stato      = d.Stato
                                    , Status     = d.Status
                                    };
    // Any nonzero ID, including a negative one, is kept, while 0 becomes null. The reverse
    // operator turns null back into 0.
    x.IDCittadino = d.IDCittadino != 0 ? d.IDCittadino : default(int?);
    // With no sentinel check, default(DateTime) reaches the DTO as a value, not as null.
    x.DataEmissione = d.DataEmissione;
    x.StatusData = d.StatusData;
    x.StatusIDRevisione = d.StatusIDRevisione;
    x.Duplicato = d.Duplicato;
    return x;
  }

  public static implicit operator ElettoraleTessera(ElettoraleTesseraDTO? d) {
    // A null DTO yields an instance with every property at its default, never null.
    if (d == null) return new();
    return new() {
                   IDLotto          = d.IDLotto
                 , NrTessera        = d.NrTessera
                 , Stato            = d.Stato
                 , Status           = d.Status
                 , IDCittadino      = d.IDCittadino ?? default(int)
                 , DataEmissione    = d.DataEmissione ?? default(DateTime)
                 , StatusData       = d.StatusData
                 , StatusIDRevisione = d.StatusIDRevisione
                 , Duplicato        = d.Duplicato
                 };
  }
}
