using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// Definisce l'interfaccia che deve essere implementatada tutti i controlli
    /// </summary>
    public interface IControllo
    {
        /// <summary>
        /// Funzione invocata per convalidare il dato che si sta cercando di immettere
        /// </summary>
        /// <returns>Vero nel caso la convalida abbia successo, falso nel caso non sia andata a buon fine</returns>
        Task<bool> Valida();
    }
}
