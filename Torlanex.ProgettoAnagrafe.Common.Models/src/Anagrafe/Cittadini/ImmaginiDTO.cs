/*
 * Holds two raw byte arrays, Foto and Firma, each null until assigned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class ImmaginiDTO : BaseDTO {

    public byte[] Foto { get; set; }
    public byte[] Firma { get; set; }

}
