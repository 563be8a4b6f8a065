/*
 * Design-time support for FloatPanel that turns its inner controlsPanel into a design surface
 * where child controls can be placed.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace pelmefen.Controls;

class FloatPanelDesigner : ControlDesigner {
   public override void Initialize(IComponent comp) {
      base.Initialize(comp);
      FloatPanel panel = (FloatPanel)comp;
      // The name given here identifies the nested panel in the designer.
      EnableDesignMode(panel.controlsPanel, "FloatPanel");
   }
}
