/*
 * Carries a Numero string, a TipoImmagine value and the image as a raw byte array.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class ImageCartaIdentitaRequestDTO : BaseDTO {

    public string Numero { get; set; }
    public TipoImmagine Tipo { get; set; }
    public byte[] Image { get; set; }
}
