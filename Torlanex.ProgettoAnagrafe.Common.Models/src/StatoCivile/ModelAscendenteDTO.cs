/*
 * Adds a nullable GradoDiParentela and a non-nullable DataMorte, which defaults to
 * DateTime.MinValue, to the ModelSoggettoDTO fields.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelAscendenteDTO : ModelSoggettoDTO
    {
        public string? GradoDiParentela { get; set; }
        public DateTime DataMorte { get; set; }
    }
}
