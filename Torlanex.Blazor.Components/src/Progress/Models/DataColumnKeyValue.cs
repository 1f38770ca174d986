namespace Torlanex.Blazor.Components.Progress.Models
{
    /// <summary>
    /// Model used to build the Grid's Columns params.
    /// </summary>
    /// <param name="Caption">(<see cref="string"/>)The caption of the column displayed on the User Interface</param>
    /// <param name="FieldName">(<see cref="string"/>)The name of the field to be searched in the <see cref="Core.Models.JobLog.BaseJobLog.AdditionalParams"/></param>
    /// <param name="Width">(<see cref="string"/>)The width in percentage(%) or pixel(px) (5%/15px)</param>
    public record DataColumnKeyValue(string Caption, string FieldName, string Width);
}
