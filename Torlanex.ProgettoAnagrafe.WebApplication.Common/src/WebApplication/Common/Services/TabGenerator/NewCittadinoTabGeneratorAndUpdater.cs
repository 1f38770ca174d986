/*
 * Keeps a mutable tab list for entering a new citizen, starting with nine tabs keyed 0 to 8, which
 * callers extend or shrink by tab name.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator
{
	public class NewCittadinoTabGeneratorAndUpdater
	{
		private Dictionary<int, string> _state { get; set; } = new Dictionary<int, string>()
		{
			{0, "Paternità - Maternità"},
			{1, "Nascita"},
			{2, "Carta Identità "},
			{3, "Altre Cittadinanze"},
			{4, "Altri Dati Conosciuti"},
			{5, "Contatti"},
			{6, "Allegati al Cittadino"},
			{7, "Altri dati ANPR"},
			{8, "Note al Cittadino"}
		};

		public Dictionary<int, string> CurrentState => _state;

		public void AddTab(string NewTab)
		{
			// A missing match yields a default pair whose Value is null, so a name already present
			// is ignored. A new key is the largest key plus one, or 0 when empty: after removing
			// key 1, the next added tab gets 9 and leaves a gap.
			var test = _state.FirstOrDefault(x => x.Value == NewTab);
			if (test.Value == null)
				_state.Add(_state.Keys.DefaultIfEmpty(-1).Max() + 1, NewTab);
		}
		public void RemoveTab(string tab)
		{
			var toRemove = _state.FirstOrDefault(x => x.Value == tab);
			// Only the first tab with that name is removed; an unknown name changes nothing.
			if (toRemove.Value != null)
				_state.Remove(toRemove.Key);

		}
	}
}
