// Stand-in for Janus Systems' GridEX (commercial, not served): the shared enums and the layout
// that the designers set.
namespace Janus.Windows.GridEX
{
    public enum TextAlignment { Empty, Near, Center, Far }

    public enum ComboStyle { Combo, DropDownList }

    /// <summary>The designer's saved grid layout; kept as the text it was given.</summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
    }
}
