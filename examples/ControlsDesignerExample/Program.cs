using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using pelmefen.Controls;

namespace ControlsDesignerExample;

/// <summary>
/// Does a Windows Forms designer's part: a design surface whose root form holds a FloatPanel and
/// a PageManager with two pages, so that their designers can be tried.
/// </summary>
static class Program {
   [STAThread]
   static void Main() {
      DesignSurface surface = new DesignSurface();
      surface.BeginLoad(typeof(Form));
      IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
      Form root = (Form)host.RootComponent;
      root.Size = new Size(520, 300);

      FloatPanel floatPanel = (FloatPanel)host.CreateComponent(typeof(FloatPanel));
      floatPanel.SetBounds(10, 10, 200, 200);
      floatPanel.BorderStyle = BorderStyle.FixedSingle;
      root.Controls.Add(floatPanel);

      PageManager pageManager = (PageManager)host.CreateComponent(typeof(PageManager));
      pageManager.SetBounds(230, 10, 250, 200);
      for (int i = 1; i <= 2; i++) {
         Panel page = (Panel)host.CreateComponent(typeof(Panel));
         page.Text = "Page " + i;
         page.Controls.Add(new Label { Text = "This is page " + i, AutoSize = true, Location = new Point(10, 10) });
         pageManager.Pages.Add(page);
      }
      root.Controls.Add(pageManager);

      Form window = new Form { Text = "Controls designer example", Size = new Size(600, 400) };
      Control view = (Control)surface.View;
      view.Dock = DockStyle.Fill;
      window.Controls.Add(view);
      Application.Run(window);
   }
}
