/*
 * Holds the data for inserting one citizen's detail into an accertamento, keyed by IDAccertamento
 * and IDCittadino. It converts to and from PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO by
 * copying each of its eight fields.
 */
#region

using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

#endregion

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
  [XmlType(Namespace = Constants.NAMESPACE)]
  public class PraticaInCorsoAccertamentoDettaglioDatiInsertArgs
  {
    [XmlElement(Order = 0)] public int IDAccertamento { get; set; }

    [XmlElement(Order = 1)] public int IDCittadino { get; set; }

    /// <summary>
    /// Tipo and Professione are plain int codes rather than enums, and both operators pass them
    /// through unchanged.
    /// </summary>
    [XmlElement(Order = 2)] public int Tipo { get; set; }

    [XmlElement(Order = 3)] public bool InParentela { get; set; }

    [XmlElement(Order = 4)] public int Professione { get; set; }

    [XmlElement(Order = 5)] public string LuogoLavoro { get; set; }

    [XmlElement(Order = 6)] public bool Presente { get; set; }

    [XmlElement(Order = 7)] public string Note { get; set; }

    /// <summary>
    /// A null argument gives null; otherwise every field is copied as is.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO?(
      PraticaInCorsoAccertamentoDettaglioDatiInsertArgs? d)
    {
      if (d is null)
        return null;
      return new PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO
      {
        IDAccertamento = d.IDAccertamento,
        IDCittadino = d.IDCittadino,
        Tipo = d.Tipo,
        InParentela = d.InParentela,
        Professione = d.Professione,
        LuogoLavoro = d.LuogoLavoro,
        Presente = d.Presente,
        Note = d.Note
      };
    }

    /// <summary>
    /// A null DTO gives a new instance with IDs 0, InParentela and Presente false and strings null,
    /// rather than null.
    /// </summary>
    public static implicit operator PraticaInCorsoAccertamentoDettaglioDatiInsertArgs?(
      PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO? d)
    {
      if (d is null)
        return new PraticaInCorsoAccertamentoDettaglioDatiInsertArgs();
      return new PraticaInCorsoAccertamentoDettaglioDatiInsertArgs
      {
        IDAccertamento = d.IDAccertamento,
        IDCittadino = d.IDCittadino,
        Tipo = d.Tipo,
        InParentela = d.InParentela,
        Professione = d.Professione,
        LuogoLavoro = d.LuogoLavoro,
        Presente = d.Presente,
        Note = d.Note
      };
    }
  }
}
