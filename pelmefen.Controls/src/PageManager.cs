using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelmefen.Controls;

/// <summary>
/// A container of pages under a strip of headers, one header per page showing the page's text.
/// Its child controls are its pages; one page is shown at a time.
/// </summary>
[Designer(typeof(TabManagerDesigner))]
public class PageManager : Control {
   private const int HeaderWidth = 100;
   private const int HeaderHeight = 20;

   int _selectedIndex;

   public PageManager() {
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
   }

   public ControlCollection Pages => Controls;

   public int SelectedIndex {
      get => _selectedIndex;
      set {
         _selectedIndex = value;
         for (int i = 0; i < Pages.Count; i++) {
            Pages[i].Visible = i == value;
         }
         Invalidate();
      }
   }

   /// <summary>
   /// Shows the page whose header holds the point, given in client coordinates.
   /// </summary>
   public void CheckForMouseClick(Point point) {
      for (int i = 0; i < Pages.Count; i++) {
         if (GetHeaderBounds(i).Contains(point)) {
            SelectedIndex = i;
            return;
         }
      }
   }

   /// <summary>
   /// Pages fill the area below the header strip.
   /// </summary>
   public override Rectangle DisplayRectangle => new Rectangle(0, HeaderHeight, Width, Height - HeaderHeight);

   Rectangle GetHeaderBounds(int index) => new Rectangle(index * HeaderWidth, 0, HeaderWidth, HeaderHeight);

   protected override void OnControlAdded(ControlEventArgs e) {
      e.Control.Dock = DockStyle.Fill;
      base.OnControlAdded(e);
      SelectedIndex = _selectedIndex;
   }

   protected override void OnMouseDown(MouseEventArgs e) {
      base.OnMouseDown(e);
      CheckForMouseClick(e.Location);
   }

   protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      for (int i = 0; i < Pages.Count; i++) {
         Rectangle bounds = GetHeaderBounds(i);
         e.Graphics.FillRectangle(i == _selectedIndex ? SystemBrushes.Window : SystemBrushes.Control, bounds);
         e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
         TextRenderer.DrawText(e.Graphics, Pages[i].Text, Font, bounds, ForeColor);
      }
   }
}
