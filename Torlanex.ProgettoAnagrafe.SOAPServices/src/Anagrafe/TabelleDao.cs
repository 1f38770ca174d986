/*
 * Six row classes share SchemaDao, whose only method turns a column enum member into a caption.
 * Each class nests its own ColumnAlias, whose members match its property names one for one and in
 * the same order, so callers name a column by an enum member instead of a string.
 * GetSchemaColumnDescription accepts any Enum, so the caption comes from whichever enum member is
 * passed, not from the instance it is called on. Adding a property and its column means adding the
 * member to ColumnAlias as well.
 */
using System.ComponentModel;
using Tenancy.SharedLibrary;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

// Table rows of the register's small tables (Uffici, Ufficiali, Titoli di studio, Vaccinazioni,
// Toponimi, Territori esteri) as the service models copy them in and out (CopyFrom/CopyTo).
// ColumnAlias names the table's columns; GetSchemaColumnDescription gives a column's caption.
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe
{
    /// <summary>
    /// The class is abstract without abstract members: it only lends GetSchemaColumnDescription to
    /// the row classes and cannot be created on its own.
    /// </summary>
    public abstract class SchemaDao
    {
        /// <summary>
        /// The caption of a column: the Description of its ColumnAlias member, else the member name.
        /// </summary>
        public string GetSchemaColumnDescription(Enum column) => column.GetDescription();
    }
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Uffici
{
    public class UfficioDao : SchemaDao
    {
        public enum ColumnAlias { Codice, Descrizione, Cittadinanza, Morte, Matrimonio, Nascita, Disattivo }

        public int Codice { get; set; }
        public string Descrizione { get; set; }
        public bool Cittadinanza { get; set; }
        public bool Morte { get; set; }
        public bool Matrimonio { get; set; }
        public bool Nascita { get; set; }
        public bool Disattivo { get; set; }
    }
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Ufficiali
{
    public class UfficialeDao : SchemaDao
    {
        /// <summary>
        /// Only NascitaData carries a Description, so per the rule on GetSchemaColumnDescription
        /// its caption is "Data di nascita", while for example Cognome stays "Cognome".
        /// </summary>
        public enum ColumnAlias { Codice, Cognome, Nome, Titolo, Delega, Disattivo, IdANSC, Sesso, CodiceFiscale, [Description("Data di nascita")] NascitaData }

        public int Codice { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Titolo { get; set; }
        public string Delega { get; set; }
        public bool Disattivo { get; set; }
        public int IdANSC { get; set; }
        public TipoSesso Sesso { get; set; }
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// The type is a non-nullable DateTime, so an unknown birth date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime NascitaData { get; set; }
    }
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.TitoliStudio
{
    public class TitoloStudioDao : SchemaDao
    {
        public enum ColumnAlias { Codice, Descrizione, Scolarita }

        /// <summary>
        /// The code here is a string, whereas the codes of Ufficio, Ufficiale, Toponimo and
        /// TerritorioEstero are int.
        /// </summary>
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public short Scolarita { get; set; }
    }
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Vaccinazioni
{
    public class VaccinazioneDao : SchemaDao
    {
        public enum ColumnAlias { Codice, Descrizione }

        public string Codice { get; set; }
        public string Descrizione { get; set; }
    }
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Toponimi
{
    public class ToponimoDao : SchemaDao
    {
        public enum ColumnAlias { Codice, Descrizione }

        public int Codice { get; set; }
        public string Descrizione { get; set; }
    }
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.TerritoriEsteri
{
    public class TerritorioEsteroDao : SchemaDao
    {
        public enum ColumnAlias { Codice, Descrizione }

        public int Codice { get; set; }
        public string Descrizione { get; set; }
    }
}
