/*
 * Design-time support for PageManager. It exposes the pages to the designer and hides the grid. It
 * also passes left clicks on the selected manager to its own click check before normal designer
 * handling.
 */
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace pelmefen.Controls;

class TabManagerDesigner : ParentControlDesigner {
   private const int WM_LBUTTONDOWN = 0x0201;

   /// <summary>
   /// Pages count as associated components, so designer actions on the manager also cover them.
   /// </summary>
   public override ICollection AssociatedComponents => Control is PageManager pageManager ? pageManager.Pages : base.AssociatedComponents;

   ISelectionService _selectionService = default!;
   public ISelectionService SelectionService => _selectionService ??= (ISelectionService)GetService(typeof(ISelectionService))!;

   protected override bool DrawGrid => false;

   protected override void WndProc(ref Message msg) {
      if (msg.Msg == WM_LBUTTONDOWN && SelectionService.PrimarySelection is PageManager primarySelection && primarySelection == Control) {
         // LParam holds x in its low word and y in its high word, for example 0x00140032 gives
         // x=50, y=20.
         int x = (short)((int)msg.LParam & 0xFFFF);
         int y = (short)((int)msg.LParam >> 16);
         primarySelection.CheckForMouseClick(new Point(x, y));
      }
      // Always forwarded, so the click still reaches standard designer handling.
      base.WndProc(ref msg);
   }
}
