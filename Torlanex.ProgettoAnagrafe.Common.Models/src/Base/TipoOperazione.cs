/*
 * Three operation kinds, serialized by member name, so renaming a member changes the XML text.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

[XmlType(Namespace = "http://tempuri.org/")]
public enum TipoOperazione
{
    C_Richiesta_Del_Cittadino,
    V_Variazione_per_correzioni_di_errori_O_anomalie_dei_dati,
    R_Rettifica_di_una_precedente_operazione,
}
