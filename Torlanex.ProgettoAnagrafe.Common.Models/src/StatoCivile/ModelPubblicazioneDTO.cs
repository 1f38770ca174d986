/*
 * Holds a publication period from DataInizio to DataFine, together with the province, municipality
 * and nation it refers to, each stored as an id plus a name.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelPubblicazioneDTO : BaseDTO
{
    public string idProvincia { get; set; }
    public string Provincia { get; set; }

    public string idComune { get; set; }
    public string Comune { get; set; }

    public DateTime DataInizio { get; set; }
    public DateTime DataFine { get; set; }

    public string IdNazione { get; set; }
    public string NomeNazione { get; set; }
}
