// Stand-in for DevExpress.Blazor.Office (editor toolbar model: IToolbar, IBarGroup, IBarItem, IBarCheckableButton, BarGroupCollection, BarMode).
using System.Collections;

namespace DevExpress.Blazor.Office
{
    public enum BarMode { Ribbon, Toolbar, None }

    public interface IBarItem
    {
        string Name { get; }
        string Text { get; set; }
        string Tooltip { get; set; }
        string IconCssClass { get; set; }
        bool Visible { get; set; }
    }

    public interface IBarCheckableButton : IBarItem
    {
        bool Checked { get; }
    }

    public interface IBarGroup
    {
        string Name { get; }
        BarItemCollection Items { get; }
    }

    public interface IToolbar
    {
        BarGroupCollection Groups { get; }
    }

    public class BarItemCollectionBase<T> : IEnumerable<T>
    {
        protected readonly List<T> List = new();
        private readonly Func<T, string> _name;

        protected BarItemCollectionBase(Func<T, string> name) { _name = name; }

        public int Count => List.Count;
        public T this[int index] => List[index];
        public T this[string name] => List.FirstOrDefault(i => _name(i) == name);

        public void Remove(string name) => List.RemoveAll(i => _name(i) == name);
        public void Clear() => List.Clear();

        public IEnumerator<T> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A toolbar button; built-in ones are named (RichEditBarItemNames), custom ones run their Click.</summary>
    public class BarButton : IBarCheckableButton
    {
        internal BarButton(string name, string text) { Name = name; Text = text; }

        public string Name { get; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public string IconCssClass { get; set; }
        public bool Visible { get; set; } = true;
        internal Func<Task> Click { get; set; }
        internal Func<bool> GetChecked { get; set; }
        public bool Checked => GetChecked?.Invoke() ?? false;
    }

    public class BarItemCollection : BarItemCollectionBase<IBarItem>
    {
        internal BarItemCollection() : base(i => i.Name) { }

        internal void AddBuiltIn(string name, string text) => List.Add(new BarButton(name, text));

        public IBarCheckableButton AddCustomCheckButton(int index, string text, Func<Task> click, Func<bool> getChecked)
        {
            var b = new BarButton(null, text) { Click = click, GetChecked = getChecked };
            List.Insert(Math.Clamp(index, 0, List.Count), b);
            return b;
        }
    }

    public class BarGroup : IBarGroup
    {
        internal BarGroup(string name) { Name = name; }

        public string Name { get; }
        public BarItemCollection Items { get; } = new();
    }

    public class BarGroupCollection : BarItemCollectionBase<IBarGroup>
    {
        internal BarGroupCollection() : base(g => g.Name) { }

        /// <summary>Adds a group by name; the built-in file groups come with their built-in items.</summary>
        public IBarGroup Add(string name)
        {
            var g = new BarGroup(name);
            if (name == DevExpress.Blazor.RichEdit.RichEditRibbonGroupNames.FileCommon || name == DevExpress.Blazor.RichEdit.RichEditToolbarGroupNames.File)
                foreach (var (item, text) in DevExpress.Blazor.RichEdit.RichEditBarItemNames.FileItems)
                    g.Items.AddBuiltIn(item, text);
            List.Add(g);
            return g;
        }
    }

    internal class Toolbar : IToolbar
    {
        public BarGroupCollection Groups { get; } = new();
    }
}
