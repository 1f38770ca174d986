/*
 * Exercises the DataSet mapper in both directions: rows of a table named Dati become DTOs, and DTO
 * lists become tables. A column matches a property by its name or display name, extra columns are
 * ignored, and DBNull becomes null. More than 40000 rows, or a column whose type differs from its
 * property, raise an Exception with an Italian message. A list's RowState is applied to each row
 * instead of being written as a column.
 */
using System.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.Tests.SOAP;

public class SOAPMapperTests
{
    [Fact]
    public void DataSetRowsMapByPropertyNameOrDisplayName()
    {
        DataSet ds = new();
        DataTable dt = ds.Tables.Add("Dati");
        dt.Columns.Add("Codice", typeof(int));
        dt.Columns.Add("Sede", typeof(string));
        dt.Columns.Add("Indirizzo", typeof(string));
        // NonUsata matches no property of the DTO, so the mapper must skip it rather than fail.
        dt.Columns.Add("NonUsata", typeof(string));
        dt.Rows.Add(7, "Lione", DBNull.Value, "x");

        ConsolatoDTO consolato = Assert.Single(ds.Map<ConsolatoDTO>());

        Assert.Equal(7, consolato.Codice);
        // The column Sede reaches SedeConsolare, so this passes only through the property's
        // display name.
        Assert.Equal("Lione", consolato.SedeConsolare);
        Assert.Null(consolato.Indirizzo);
    }

    [Fact]
    public void MoreThan40000RowsIsRefused()
    {
        DataSet ds = new();
        ds.Tables.Add("Dati").Columns.Add("Descrizione");
        // i runs from 0 to 40000 inclusive, which adds 40001 rows, one past the limit.
        for (int i = 0; i <= 40000; i++)
        {
            ds.Tables["Dati"].Rows.Add("Via");
        }

        Exception error = Assert.Throws<Exception>(() => SOAPMapper.Map<ToponimoRowDTO>(ds));
        Assert.StartsWith("La ricerca produrrà un numero di risultati superiore a 40", error.Message);
        Assert.EndsWith("Affinare la ricerca.", error.Message);
    }

    [Fact]
    public void ColumnOfAnotherTypeThanItsPropertyIsAnError()
    {
        DataSet ds = new();
        ds.Tables.Add("Dati").Columns.Add("ImportoPagoPa", typeof(decimal));
        ds.Tables["Dati"].Rows.Add(12.5m);

        // The decimal 12.5 does not fit the property's type, and the error must name the property.
        Exception error = Assert.Throws<Exception>(() => ds.Map<NotificheAppIODatiInsertArgsDTO>());
        Assert.StartsWith("Errore nel mapping della proprietà ImportoPagoPa", error.Message);
    }

    [Fact]
    public void ListRowsCarryTheirRowStateIntoTheDataSet()
    {
        // The third row sets no RowState, and it comes out Unchanged.
        List<ToponimoRowDTO> rows =
        [
            new() { Codice = 1, Descrizione = "Via", RowState = DataRowState.Added },
            new() { Codice = 2, Descrizione = "Piazza", RowState = DataRowState.Deleted },
            new() { Codice = 3, Descrizione = "Corso" },
        ];

        DataTable dt = rows.Map("Dati", true, true).Tables["Dati"];

        Assert.DoesNotContain("RowState", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal([DataRowState.Added, DataRowState.Deleted, DataRowState.Unchanged], dt.Rows.Cast<DataRow>().Select(r => r.RowState));
        // A deleted row's current values cannot be read, so its description is checked in the
        // Original version.
        Assert.Equal("Piazza", dt.Rows[1]["Descrizione", DataRowVersion.Original]);
    }

    [Fact]
    public void ListWithNullableDatesMapsToDataSetAndBack()
    {
        DateTime data = new(2024, 5, 6);
        List<DettagliIstruttoriaRowDTO> rows = [new() { IDCittadino = 4, NotificatoFiloData = data }];

        // Map() sends the list into a DataSet and Map<T> reads it back, so the unset
        // NotificatoComuneWEBData must come back null.
        DettagliIstruttoriaRowDTO row = Assert.Single(rows.Map().Map<DettagliIstruttoriaRowDTO>());

        Assert.Equal(data, row.NotificatoFiloData);
        Assert.Null(row.NotificatoComuneWEBData);
    }
}
