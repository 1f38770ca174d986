/*
 * Validates a civil-status citizen DTO by its data annotations, as the form's validator would. An
 * untouched record must fail on exactly the three required names, each with the Italian required
 * message. Filling those three must make it pass.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;

namespace Torlanex.ProgettoAnagrafe.Tests.Models;

/// <summary>
/// The civil-status citizen form validates its CittadiniStatoCivileDTO by its data annotations
/// (DataAnnotationsValidator), which checks every property as Validator does here.
/// </summary>
public class CittadiniStatoCivileValidationTests
{
    [Fact]
    public void Untouched_record_fails_on_the_empty_required_names_and_passes_once_filled()
    {
        // NascitaAtti is given an empty AttoDTO, so the only errors expected come from the three
        // name fields.
        var model = new CittadiniStatoCivileDTO { NascitaAtti = new AttoDTO() };

        var errors = new List<ValidationResult>();
        var valid = Validator.TryValidateObject(model, new ValidationContext(model), errors, validateAllProperties: true);

        Assert.False(valid);
        // Member names are sorted before comparing, so the order in which Validator reports errors
        // does not matter.
        Assert.Equal(new[] { "Cittadinanza", "Cognome", "Nome" },
            errors.SelectMany(e => e.MemberNames).OrderBy(n => n).ToArray());
        Assert.All(errors, e => Assert.Equal("Il campo è obbligatorio.", e.ErrorMessage));

        model.Cognome = "Rossi";
        model.Nome = "Mario";
        model.Cittadinanza = "100";
        // TryValidateObject appends to the list it is given, so the first run's errors are cleared
        // before the second run.
        errors.Clear();

        Assert.True(Validator.TryValidateObject(model, new ValidationContext(model), errors, validateAllProperties: true));
    }
}
