using System.ComponentModel;
using System.Windows.Forms;

namespace pelmefen.Controls;

/// <summary>
/// A panel whose child controls live in its inner panel, <see cref="controlsPanel"/>.
/// </summary>
[Designer(typeof(FloatPanelDesigner))]
public class FloatPanel : UserControl {
   internal readonly Panel controlsPanel;

   public FloatPanel() {
      controlsPanel = new Panel { Dock = DockStyle.Fill };
      Controls.Add(controlsPanel);
   }
}
