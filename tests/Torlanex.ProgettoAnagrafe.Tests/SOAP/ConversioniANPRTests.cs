using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;
using Torlanex.ProgettoAnagrafe.SOAPServices;

namespace Torlanex.ProgettoAnagrafe.Tests.SOAP;

/// <summary>ANPR records converted from their DTO to the wire form and back.</summary>
public class ConversioniANPRTests
{
    [Fact]
    public void OnlineRequestKeepsItsUnsetDatesNull()
    {
        ANPRRichiestaOnline wire = new ANPRRichiestaOnlineDTO { Id = 3, DataApertura = new DateTime(2024, 5, 6) };

        ANPRRichiestaOnlineDTO dto = wire;

        Assert.Equal(new DateTime(2024, 5, 6), dto.DataApertura);
        Assert.Null(dto.DataScadenza);
        Assert.Null(dto.StatoRichiestaCorrenteDataStato);
        Assert.Null(dto.SoggettoRichiedenteDataNascita);
    }
}
