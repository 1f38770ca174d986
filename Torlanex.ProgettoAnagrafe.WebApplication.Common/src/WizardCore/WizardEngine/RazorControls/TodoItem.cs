namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    /// <summary>
    /// Riga della lista di avanzamento del popup delle formule: Id del controllo, titolo mostrato e stato.
    /// </summary>
    public class TodoItem
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public bool IsDone { get; set; }
    }
}
