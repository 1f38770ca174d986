using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

/// <summary>
/// One person in a pratica phase detail: code, name, birth date, sex, and the kinship relation
/// before and after, as strings.
/// </summary>
public class ReadDettaglioFaseRowDTO : BaseDTO
{
    public int Codice { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public DateTime NascitaData { get; set; }
    public string Sesso { get; set; }
    public string RelazioneParentelaNuova { get; set; }
    public string RelazioneParentelaVecchia { get; set; }
}
