/*
 * Pairs a DataSet with a long id for SOAP transport. It converts implicitly to and from
 * ComposizioneFamigliaANPRDTO, mapping DataSet to Data and IdSchedaFamigliaANPR to
 * IDSchedaFamigliaANPR along the way.
 */
using System.Data;
using System.Xml.Serialization;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
  [XmlType(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
  public class ComposizioneFamigliaANPR {
    /// <summary>
    /// XmlSerializer writes this member through the DataSet's own IXmlSerializable implementation.
    /// </summary>
    private DataSet dataSetField;
    [XmlElement(Order = 0)]
    public DataSet DataSet {
      get { return dataSetField; }
      set { dataSetField = value; }
    }

    private long idSchedaFamigliaANPRField;
    [XmlElement(Order = 1)]
    public long IdSchedaFamigliaANPR {
      get { return idSchedaFamigliaANPRField; }
      set { idSchedaFamigliaANPRField = value; }
    }

    /// <summary>
    /// Null converts to null. The id is read from the backing field directly, which yields the same
    /// value as the property.
    /// </summary>
    public static implicit operator Common.Models.Anagrafe.Cittadini.ComposizioneFamigliaANPRDTO(ComposizioneFamigliaANPR d) {
      if (d == null) {
        return null;
      }
      return new Common.Models.Anagrafe.Cittadini.ComposizioneFamigliaANPRDTO {
        IDSchedaFamigliaANPR = d.idSchedaFamigliaANPRField,
        Data = d.DataSet
      };
    }

    public static implicit operator ComposizioneFamigliaANPR(Common.Models.Anagrafe.Cittadini.ComposizioneFamigliaANPRDTO d) {
      if (d == null) {
        return null;
      }
      return new ComposizioneFamigliaANPR {
        DataSet = d.Data,
        IdSchedaFamigliaANPR = d.IDSchedaFamigliaANPR
      };
    }
  }
}
