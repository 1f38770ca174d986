/*
 * Groups the outcome of a search for SOAP: a TipoRisultato status, a message, a citizen id, a
 * DataSet and a CittadiniSincronizzati id list, serialized in that order. Each member is set
 * independently, and nothing here checks that the others agree with Risultato.
 */
using System.Xml.Serialization;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
  [XmlType(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
  public class RicercaSchedaIndividualeResults {
    private global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRisultato risultatoField;
    [XmlElement(Order = 0)]
    public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRisultato Risultato {
      get { return risultatoField; }
      set { risultatoField = value; }
    }

    private string messaggioField;
    [XmlElement(Order = 1)]
    public string Messaggio {
      get { return messaggioField; }
      set { messaggioField = value; }
    }

    private int idCittadinoField;
    [XmlElement(Order = 2)]
    public int IdCittadino {
      get { return idCittadinoField; }
      set { idCittadinoField = value; }
    }

    /// <summary>
    /// DataSetCittadini and Dati are null until set, and XmlSerializer leaves null members out of
    /// the output.
    /// </summary>
    private System.Data.DataSet dataSetCittadiniField;
    [XmlElement(Order = 3)]
    public System.Data.DataSet DataSetCittadini {
      get { return dataSetCittadiniField; }
      set { dataSetCittadiniField = value; }
    }

    private CittadiniSincronizzati datiField;
    [XmlElement(Order = 4)]
    public CittadiniSincronizzati Dati {
      get { return datiField; }
      set { datiField = value; }
    }
  }
}
