/*
 * Checks that the implicit conversions between ANPR wire types and their DTOs keep the data they
 * carry. The online request goes from DTO to wire and back and must leave its unset dates null.
 * The extended generalities keep every field of the subject. A reply's residence-change
 * notifications survive conversion together with their nested generalities and municipality.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;
using Torlanex.ProgettoAnagrafe.SOAPServices;

namespace Torlanex.ProgettoAnagrafe.Tests.SOAP;

/// <summary>ANPR records converted from their DTO to the wire form and back.</summary>
public class ConversioniANPRTests
{
    [Fact]
    public void OnlineRequestKeepsItsUnsetDatesNull()
    {
        // Only DataApertura is set, so the three dates checked below must come back null rather
        // than as a default DateTime.
        ANPRRichiestaOnline wire = new ANPRRichiestaOnlineDTO { Id = 3, DataApertura = new DateTime(2024, 5, 6) };

        ANPRRichiestaOnlineDTO dto = wire;

        Assert.Equal(new DateTime(2024, 5, 6), dto.DataApertura);
        Assert.Null(dto.DataScadenza);
        Assert.Null(dto.StatoRichiestaCorrenteDataStato);
        Assert.Null(dto.SoggettoRichiedenteDataNascita);
    }

    [Fact]
    public void ExtendedGeneralitiesKeepTheSubjectsData()
    {
        // The generated members Item and Item1 hold Rossi and Mario here, and the nested
        // fiscal-code object must convert along with them.
        tipoGeneralitaEstese wire = new tipoGeneralitaEsteseDTO
        {
            codiceFiscale = new tipoCodiceFiscaleDTO { codFiscale = "RSSMRA80B03H501X" },
            Item = "Rossi",
            Item1 = "Mario",
            sesso = "M",
            dataNascita = new DateTime(1980, 2, 3),
            note = "nota",
        };

        tipoGeneralitaEsteseDTO dto = wire;

        Assert.Equal("RSSMRA80B03H501X", dto.codiceFiscale?.codFiscale);
        Assert.Equal("Rossi", dto.Item);
        Assert.Equal("Mario", dto.Item1);
        Assert.Equal("M", dto.sesso);
        Assert.Equal(new DateTime(1980, 2, 3), dto.dataNascita);
        Assert.Equal("nota", dto.note);
    }

    [Fact]
    public void ReplyKeepsTheDataOfItsResidenceChangeNotifications()
    {
        Risposta risposta = new()
        {
            NotificheN015 =
            [
                new tipoNotificaCambioResidenza1
                {
                    generalitaSoggetto = new tipoGeneralita { Item = "Rossi" },
                    comuneRichiesta = new tipoComuneRichiesta { nomeComune = "Torino" },
                    idOperazioneANPR = "1234",
                    dataDecorrenza = new DateTime(2024, 3, 1),
                },
            ],
        };

        // The cast converts the whole reply, and Single both unwraps the list and proves that no
        // notification was added or lost.
        tipoNotificaCambioResidenza1DTO notifica = Assert.Single(((RispostaDTO)risposta).NotificheN015!);

        Assert.Equal("Rossi", notifica.generalitaSoggetto?.Item);
        Assert.Equal("Torino", notifica.comuneRichiesta?.nomeComune);
        Assert.Equal("1234", notifica.idOperazioneANPR);
        Assert.Equal(new DateTime(2024, 3, 1), notifica.dataDecorrenza);
    }
}
