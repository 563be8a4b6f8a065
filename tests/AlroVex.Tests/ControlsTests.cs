/*
 * Exercises two container controls inside a Windows Forms design surface and at run time. Each
 * designer test builds a DesignSurface rooted on a Form and creates the control through the
 * designer host, so the control is sited and gets its designer, then checks what that designer
 * exposes. The page test sends a left click straight into the designer's non-public WndProc
 * through reflection, so no real window input is needed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using pelmefen.Controls;
using Xunit;

namespace AlroVex.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Win32 message number for a left mouse button press, passed to the designer's WndProc.
        /// </summary>
        const int WM_LBUTTONDOWN = 0x0201;

        [Fact]
        public void FloatPanelDesignerMakesTheInnerPanelADesignContainer()
        {
            DesignSurface surface = new DesignSurface(typeof(Form));
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            FloatPanel panel = (FloatPanel)host.CreateComponent(typeof(FloatPanel));

            Assert.Equal("FloatPanelDesigner", host.GetDesigner(panel).GetType().Name);
            Control inner = panel.Controls[0];
            // The inner panel gets its own site, named after the control and in design mode, so
            // the designer can treat it as a container of its own.
            Assert.Equal("FloatPanel", inner.Site.Name);
            Assert.True(inner.Site.DesignMode);
        }

        [Fact]
        public void TabManagerDesignerShowsTheClickedPageOfTheSelectedPageManager()
        {
            DesignSurface surface = new DesignSurface(typeof(Form));
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            Form root = (Form)host.RootComponent;
            PageManager manager = (PageManager)host.CreateComponent(typeof(PageManager));
            Panel first = (Panel)host.CreateComponent(typeof(Panel));
            Panel second = (Panel)host.CreateComponent(typeof(Panel));
            manager.Pages.Add(first);
            manager.Pages.Add(second);
            root.Controls.Add(manager);
            IDesigner designer = host.GetDesigner(manager);
            ISelectionService selection = (ISelectionService)surface.GetService(typeof(ISelectionService));
            // lParam packs the point as y in the high word and x in the low word, so (10 << 16) |
            // 150 means x 150, y 10, a point the last test shows lies on the header strip.
            Message click = Message.Create(manager.Handle, WM_LBUTTONDOWN, IntPtr.Zero, (IntPtr)((10 << 16) | 150));
            MethodInfo wndProc = designer.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

            Assert.Equal("TabManagerDesigner", designer.GetType().Name);
            Assert.Equal(new object[] { first, second }, ((ComponentDesigner)designer).AssociatedComponents);

            // With the form selected rather than the manager, the same click must leave the first
            // page shown.
            selection.SetSelectedComponents(new[] { root });
            wndProc.Invoke(designer, new object[] { click });
            Assert.Equal(0, manager.SelectedIndex);

            selection.SetSelectedComponents(new[] { manager });
            wndProc.Invoke(designer, new object[] { click });
            Assert.Equal(1, manager.SelectedIndex);
            Assert.True(second.Visible);
            Assert.False(first.Visible);
        }

        [Fact]
        public void CheckForMouseClickSwitchesPagesOnlyOnAHeader()
        {
            PageManager manager = new PageManager { Size = new Size(300, 200) };
            manager.Pages.Add(new Panel { Text = "First" });
            manager.Pages.Add(new Panel { Text = "Second" });

            // At y 100 the point is in the page body of the 300 by 200 control, so the selection
            // stays; at y 10 it is on the header strip and moves the selection to the second page.
            manager.CheckForMouseClick(new Point(150, 100));
            Assert.Equal(0, manager.SelectedIndex);

            manager.CheckForMouseClick(new Point(150, 10));
            Assert.Equal(1, manager.SelectedIndex);
        }
    }
}
