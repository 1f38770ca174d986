/*
 * Pairs a card number with the StatusCarta value to set for that card.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CartaIdentitaSetStatoRequestDTO : BaseDTO
    {
        public String Numero { get; set; }
        public StatusCarta Stato { get; set; }
    }
}
