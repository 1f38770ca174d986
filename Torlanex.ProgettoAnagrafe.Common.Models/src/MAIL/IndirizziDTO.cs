using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

/// <summary>
/// Points to one address-book entry by its TipoElementoRubrica kind and its numeric ID.
/// </summary>
public class IndirizziDTO : BaseDTO
{
    public TipoElementoRubrica Tipo { get; set; }
    public int ID { get; set; }
}
