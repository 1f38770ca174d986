/*
 * Carries a four-part search filter over SOAP: family code, individual number, a state string and
 * a year. It converts implicitly to and from FiltroDatiAIREDTO, member by member.
 */
using System.Xml.Serialization;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
  [XmlType(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
  public class FiltroDatiAIRE {
    /// <summary>
    /// Int members default to 0 when left unset, and 0 is sent as a value; nothing here gives 0 a
    /// special meaning.
    /// </summary>
    private int codiceFamigliaField;
    [XmlElement(Order = 0)]
    public int CodiceFamiglia {
      get { return codiceFamigliaField; }
      set { codiceFamigliaField = value; }
    }

    private int numeroIndividualeField;
    [XmlElement(Order = 1)]
    public int NumeroIndividuale {
      get { return numeroIndividualeField; }
      set { numeroIndividualeField = value; }
    }

    /// <summary>
    /// Stato is the only reference member, and a null value leaves its element out of the XML.
    /// </summary>
    private string statoField;
    [XmlElement(Order = 2)]
    public string Stato {
      get { return statoField; }
      set { statoField = value; }
    }

    private int annoField;
    [XmlElement(Order = 3)]
    public int Anno {
      get { return annoField; }
      set { annoField = value; }
    }

    /// <summary>
    /// Both operators return null for null input and otherwise copy all four members, so no member
    /// is dropped in either direction.
    /// </summary>
    public static implicit operator Common.Models.Anagrafe.Cittadini.FiltroDatiAIREDTO(FiltroDatiAIRE d) {
      if (d == null) {
        return null;
      }
      return new Common.Models.Anagrafe.Cittadini.FiltroDatiAIREDTO {
        CodiceFamiglia = d.CodiceFamiglia,
        Anno = d.Anno,
        NumeroIndividuale = d.NumeroIndividuale,
        Stato = d.Stato
      };
    }

    public static implicit operator FiltroDatiAIRE(Common.Models.Anagrafe.Cittadini.FiltroDatiAIREDTO d) {
      if (d == null) {
        return null;
      }
      return new FiltroDatiAIRE {
        CodiceFamiglia = d.CodiceFamiglia,
        Anno = d.Anno,
        NumeroIndividuale = d.NumeroIndividuale,
        Stato = d.Stato
      };
    }
  }
}
