/*
 * Builds a procedure's detail tabs without remote calls: the attachments tab always, then tabs
 * chosen by which identifiers are non-zero.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator
{
	public class ProcedimentoDettaglioTabGenerator
	{
		private readonly Dictionary<int, string> BaseTabs = new Dictionary<int, string>()
		{
			{ 0, "Documenti Allegati"},
		};

		public Dictionary<int, string> GenerateTabs(int IdIstruttoria, int IdANPRRichiestaOnline)
		{
			// Copies BaseTabs so the field itself is never altered. With both ids non-zero, the
			// keys are 0, 1 and 2.
			Dictionary<int, string> dynamicTabs = new Dictionary<int, string>(BaseTabs);

			if (IdANPRRichiestaOnline != 0)
			{
				dynamicTabs.Add(dynamicTabs.Count, "Recapiti dichiarati dal Cittadino");
			}

			if (IdIstruttoria != 0)
			{
				dynamicTabs.Add(dynamicTabs.Count, "Archivio Documentale");
			}

			return dynamicTabs;
		}
	}
}
