/*
 * Wraps an array of integer ids in an XML-serializable SOAP type and converts it implicitly to and
 * from the common CittadiniSincronizzatiDTO, so service code can pass either shape where the other
 * is expected.
 */
using System.Xml.Serialization;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
  [XmlType(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
  public class CittadiniSincronizzati {
    private int[] idsField;
    /// <summary>
    /// XmlArray writes Ids as one wrapper element with a child element per id.
    /// </summary>
    [XmlArray(Order = 0)]
    public int[] Ids {
      get { return idsField; }
      set { idsField = value; }
    }

    /// <summary>
    /// Null maps to null in both directions; otherwise only Ids is carried over.
    /// </summary>
    public static implicit operator global::Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniSincronizzatiDTO(CittadiniSincronizzati d) {
      if (d == null) {
        return null;
      }
      return new Common.Models.Anagrafe.CittadiniSincronizzatiDTO {
        Ids = d.Ids
      };
    }

    public static implicit operator CittadiniSincronizzati(global::Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniSincronizzatiDTO d) {
      if (d == null) {
        return null;
      }
      return new CittadiniSincronizzati {
        Ids = d.Ids
      };
    }
  }
}
