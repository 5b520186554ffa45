// Stand-in for Janus Systems' VisualStyleManager (Janus.Windows.Common, commercial, not served):
// the colour schemes a form names, each with its visual style; it paints nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Janus.Windows.Common
{
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010, VS2005, Windows }

    public class JanusColorScheme
    {
        public string Name { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color HighlightTextColor { get; set; }
        public Color Office2007CustomColor { get; set; }
    }

    public class VisualStyleManager : Component
    {
        public VisualStyleManager() { }

        public VisualStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public List<JanusColorScheme> ColorSchemes { get; } = new List<JanusColorScheme>();

        public string DefaultColorScheme { get; set; }
    }
}
