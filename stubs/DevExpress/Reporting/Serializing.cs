// Stand-in for DevExpress.Utils.Serializing's XtraSerializableProperty attribute (marks properties kept in a layout).
namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection, NameCollection }

    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }

        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }

        public XtraSerializationVisibility Visibility { get; }
    }
}
