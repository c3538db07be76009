// Stand-in for the outside PopupTool library, which no package registry serves: a drop-down that
// shows the control it is given at a point of its owner. Only the members the program calls.
using System.Drawing;
using System.Windows.Forms;

namespace PopupTool
{
    public class Popup : ToolStripDropDown
    {
        public Popup(Control content)
        {
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                Size = content.Size
            };
            Size = content.Size;
            Items.Add(host);
            // Closing the drop-down releases the hosted control with it.
            Closed += (s, e) => content.Dispose();
        }
    }
}
