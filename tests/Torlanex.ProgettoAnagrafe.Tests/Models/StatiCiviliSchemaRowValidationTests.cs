/*
 * Validates a civil-status row through its data annotations: a one-digit ANPR id must pass, and
 * 100 must fail on IdANPR alone, with neither call throwing.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Tests.Models;

/// <summary>A civil-status row validates by its data annotations, as a form's DataAnnotationsValidator does.</summary>
public class StatiCiviliSchemaRowValidationTests
{
    [Fact]
    public void Row_validates_its_two_digit_ANPR_id_without_throwing()
    {
        var row = new StatiCiviliSchemaRowDTO { Codice = "1", Descrizione = "Celibe/Nubile", IdANPR = 1 };
        var errors = new List<ValidationResult>();

        Assert.True(Validator.TryValidateObject(row, new ValidationContext(row), errors, validateAllProperties: true));

        row.IdANPR = 100;
        Assert.False(Validator.TryValidateObject(row, new ValidationContext(row), errors, validateAllProperties: true));
        // The first call passed and added nothing, so errors holds only this failure, and Single
        // requires exactly one error naming exactly one member.
        Assert.Equal("IdANPR", errors.Single().MemberNames.Single());
    }
}
