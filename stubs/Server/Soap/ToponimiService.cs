// Stand-in for the register's Toponimi web service (ToponimiSoap of SOAPServices, an ASMX service over the
// register's database, which is not rebuilt): the Toponimi table is kept in memory.
using System.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Toponimi;

namespace Server.Soap;

public class ToponimiService : ToponimiSoap
{
    private readonly object gate = new();
    private readonly SortedDictionary<int, string> rows = [];

    public Task<bool> TestConnettivitaAsync() => Task.FromResult(true);

    /// <summary>The rows as the service sends them: table "Dati" with Codice and Descrizione.</summary>
    public Task<DataSet> GetDataSetAsync()
    {
        DataSet ds = Schema();
        lock (gate)
        {
            foreach (var row in rows)
            {
                ds.Tables["Dati"].Rows.Add(row.Key, row.Value);
            }
        }
        ds.AcceptChanges();
        return Task.FromResult(ds);
    }

    public Task<DataSet> GetDataSetSimpleAsync() => GetDataSetAsync();

    public Task<DataSet> GetSchemaAsync() => Task.FromResult(Schema());

    public Task<string> GetDataSetSimpleDescriptionAsync(int Codice)
    {
        lock (gate)
        {
            return Task.FromResult(rows.GetValueOrDefault(Codice));
        }
    }

    /// <summary>The new row takes the next code; a description already present is refused.</summary>
    public Task<SQLResult> InsertAsync(string Descrizione)
    {
        lock (gate)
        {
            if (rows.ContainsValue(Descrizione))
            {
                return Task.FromResult(SQLResult.RecordPresente);
            }
            rows[rows.Count == 0 ? 1 : rows.Keys.Max() + 1] = Descrizione;
            return Task.FromResult(SQLResult.TransazioneEsegita);
        }
    }

    public Task<SQLResult> UpdateAsync(int Codice, string Descrizione)
    {
        lock (gate)
        {
            if (!rows.ContainsKey(Codice))
            {
                return Task.FromResult(SQLResult.NessunRisultato);
            }
            rows[Codice] = Descrizione;
            return Task.FromResult(SQLResult.TransazioneEsegita);
        }
    }

    public Task<SQLResult> DeleteAsync(int Codice)
    {
        lock (gate)
        {
            return Task.FromResult(rows.Remove(Codice) ? SQLResult.TransazioneEsegita : SQLResult.NessunRisultato);
        }
    }

    public Task<Toponimo> ReadAsync(int Codice)
    {
        lock (gate)
        {
            return Task.FromResult(rows.TryGetValue(Codice, out string descrizione)
                ? new Toponimo { Codice = Codice, Descrizione = descrizione }
                : null);
        }
    }

    private static DataSet Schema()
    {
        DataSet ds = new("NewDataSet");
        DataTable dt = ds.Tables.Add("Dati");
        dt.Columns.Add("Codice", typeof(int));
        dt.Columns.Add("Descrizione", typeof(string));
        return ds;
    }
}
