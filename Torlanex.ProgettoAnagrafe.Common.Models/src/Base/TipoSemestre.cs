using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Definisce il tipo di revisione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoSemestre
{
    /// <summary>
    /// Elezione is value 0, ahead of the two semester values 1 and 2.
    /// </summary>
    Elezione,
    Semestre1,
    Semestre2,
}
