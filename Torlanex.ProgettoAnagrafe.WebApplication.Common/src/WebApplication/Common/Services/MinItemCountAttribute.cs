/*
 * Validation attribute that fails when the value is an IList holding fewer items than the
 * configured minimum. Null values and values that are not lists always pass. The Italian error
 * message uses the singular noun for a minimum of 1 and the plural for anything above.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    public class MinItemCountAttribute : ValidationAttribute
    {
        private readonly int _minCount;

        public MinItemCountAttribute(int minCount)
        {
            _minCount = minCount;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value is IList list && list.Count < _minCount)
            {
                return new ValidationResult(GetErrorMessage());
            }

            return ValidationResult.Success;
        }

        private string GetErrorMessage()
        {
            return $"È necessario selezionare almeno {_minCount} {(_minCount > 1 ? "colonne" : "colonna")}.";
        }
    }
}
