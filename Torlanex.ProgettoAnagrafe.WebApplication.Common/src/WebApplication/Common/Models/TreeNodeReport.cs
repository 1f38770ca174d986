/*
 * A report tree node. Children starts as an empty list, so a new node has HasChildren false and
 * AllowSelection true; only leaf nodes allow selection.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class TreeNodeReport
{
    public string Path { get; set; }

    public string FullPath { get; set; }

    public string Report { get; set; }

    public bool HasChildren => Children.Count > 0;

    public List<TreeNodeReport> Children { get; set; } = new();

    public bool AllowSelection => !HasChildren;
}
