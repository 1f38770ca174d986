/*
 * Builds small HTML badges as MarkupString so Razor renders them as markup rather than as escaped
 * text.
 */
using Microsoft.AspNetCore.Components;
using Torlanex.Core.Models.JobLog.Enums;

namespace Torlanex.Blazor.Components.Utils
{
    public static class IconHelper
    {
        /// <summary>
        /// Error gives a red E badge and Warning a yellow W badge. Any other LogType gives empty
        /// markup, which leaves the cell blank.
        /// </summary>
        public static MarkupString GetIssueTypeIconHtml(LogType type)
        {
            string iconHtml = "";
            if (type == LogType.Error)
                iconHtml = "<span class='badge bg-danger py-1 px-2' title='Avviso con Errori'>E</span>";
            else if (type == LogType.Warning)
                iconHtml = "<span class='badge bg-warning py-1 px-2' title='Avviso con Warning'>W</span>";

            return new MarkupString(iconHtml);
        }

        public static MarkupString GetBadgeTag(string tag, string additonalCssClass = "ms-1")
        {
            // An empty tag yields empty markup instead of an empty badge; the extra CSS class
            // defaults to ms-1.
            string iconHtml = tag.Length > 0 ? $"<span class='list-tag-badge {additonalCssClass}'>{tag}</span>" : "";

            return new MarkupString(iconHtml);
        }
    }
}
