/*
 * Builds the tab list for an administrative case. It starts with five fixed base tabs, then adds
 * up to two rectified-data tabs and an optional other-municipality tab, and ends with two ANPR
 * closing tabs. Calls run sequentially through RestAPI, and each added tab takes the current Count
 * as its key, continuing after the base keys.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator
{
	public class IstruttorieAmministrativeTabGenerator
	{
		/// <summary>
		/// Keys must stay 0 to 4 with no gaps, because later tabs use Count as their key and a gap
		/// would make an Add collide and throw.
		/// </summary>
		private readonly Dictionary<int, string> BaseTabs = new Dictionary<int, string>()
		{
			{0, "Dettagli"},
			{1, "Archivio Documentale"},
			{2, "Archivio Documentale Scartati"},
			{3, "Documenti Allegati"},
			{4, "Archivio Email"},
		};
		private readonly List<string> ClosingTabs = new List<string>()
		{
			"ANPR - Elenco Comunicazioni",
			"ANPR - Dati Richiesta Online",
		};

		private readonly RestAPI _apis;

		public IstruttorieAmministrativeTabGenerator(RestAPI api)
		{
			_apis = api;
		}

		public async Task<Dictionary<int, string>> GenerateTabs(int IdIstruttoria, TipoModulo modulo)
		{
			Dictionary<int, string> dynamicTabs = new Dictionary<int, string>();
			foreach (KeyValuePair<int, string> tab in BaseTabs)
			{
				dynamicTabs.Add(tab.Key, tab.Value);
			}
			IstruttorieVecchiDatiRequestDTO body = new IstruttorieVecchiDatiRequestDTO()
			{
				Dati = TipoDatiRettificati.Vecchi,
				IDIstruttoria = IdIstruttoria,
				Modulo = modulo
			};
			var vecchiDatiRettificati = await _apis.Post<IstruttorieVecchiDatiRequestDTO, List<dynamic>>("/api/IstruttorieAmministrative/VecchiDatiRettificati", body);
			// When old data is present, both rectified tabs are added and the second request is
			// skipped. A null or empty result triggers a second request for new data instead.
			if (vecchiDatiRettificati != null && vecchiDatiRettificati.Count > 0)
			{
				dynamicTabs.Add(dynamicTabs.Count, "Vecchi Dati Rettificati");
				dynamicTabs.Add(dynamicTabs.Count, "Nuovi Dati Rettificati");
			}
			else
			{
				// Only Dati changes; IDIstruttoria and Modulo are sent as before.
				body.Dati = TipoDatiRettificati.Nuovi;
				var nuoviDatiRettificati = await _apis.Post<IstruttorieVecchiDatiRequestDTO, List<dynamic>>("/api/IstruttorieAmministrative/VecchiDatiRettificati", body);
				if (nuoviDatiRettificati != null && nuoviDatiRettificati.Count > 0)
					dynamicTabs.Add(dynamicTabs.Count, "Nuovi Dati Rettificati");
			}

			var altroComune = await _apis.Get<AltroComuneDTO>($"/api/IstruttorieAmministrative/AltroComune/{IdIstruttoria}");
			// A null reply or an IDComune of 0 means no other-municipality tab.
			if (altroComune is not null && altroComune.IDComune != 0)
				dynamicTabs.Add(dynamicTabs.Count, "Dati Altro Comune Richiedente");

			// Closing tabs always come last, in list order. For example, with both rectified tabs
			// and the other-municipality tab present, they get keys 8 and 9.
			foreach (var item in ClosingTabs)
			{
				dynamicTabs.Add(dynamicTabs.Count, item);
			}

			return dynamicTabs;
		}
	}
}
