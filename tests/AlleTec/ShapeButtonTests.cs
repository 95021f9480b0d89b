/*
 * Drives the program's rounded-rectangle button wrapper through press, release, click and disable,
 * checking the colors and the icon that the wrapper gives the rectangle, its label and its picture
 * box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AlleTec;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Tests.AlleTecTests
{
    /// <summary>
    /// The program's RectShapeBtnWrapper3 over a shape container, driven by mouse events on the
    /// container as the window system delivers them.
    /// </summary>
    public class ShapeButtonTests
    {
        /// <summary>
        /// OnMouseDown and OnMouseUp are protected on Control, so reflection calls them on the
        /// container; x and y are container coordinates, as a window would deliver them.
        /// </summary>
        private static void mouse(ShapeContainer container, string what, int x, int y)
        {
            typeof(Control).GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(container, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Expected colors come from the same Primary palette the wrapper was built with.
        /// </summary>
        private static Color color(string key)
        {
            return GUICommonUtility.get_btn_color(BtnType.Primary, key);
        }

        [Fact]
        public void press_release_and_click_change_the_button_state()
        {
            var rect = new RectangleShape { Name = "rect_btn", Location = new Point(20, 20), Size = new Size(100, 30), CornerRadius = 10 };
            var label = new TextBox { Name = "tbx_btn", Location = new Point(30, 25) };
            var icon = new PictureBox { Name = "pbx_btn", Location = new Point(90, 25) };
            // Icons are keyed by control state here and, below, by the picture box's Name pbx_btn.
            var icons = new Dictionary<ControlState, Bitmap> { [ControlState.Default] = new Bitmap(1, 1), [ControlState.Clicked] = new Bitmap(1, 1) };
            var container = new ShapeContainer { Size = new Size(200, 100) };
            container.Shapes.AddRange(new Shape[] { rect });
            var button = new RectShapeBtnWrapper3(rect, new List<Control> { label, icon }, BtnType.Primary,
                new Dictionary<string, Dictionary<ControlState, Bitmap>> { ["pbx_btn"] = icons });
            Point? clicked_at = null;
            button.mouse_click_handler = (sender, e) => clicked_at = e.Location;

            Assert.Equal(color("Default_Background_Color"), rect.BackColor);
            // (50, 30) lies inside the rectangle, which spans 20 to 120 across and 20 to 50 down.
            mouse(container, "MouseDown", 50, 30);
            Assert.Equal(color("Clicked_Background_Color"), rect.BackColor);
            Assert.Equal(color("Clicked_Background_Color"), label.BackColor);
            Assert.Same(icons[ControlState.Clicked], icon.Image);
            mouse(container, "MouseUp", 50, 30);
            Assert.Equal(color("Hovered_Background_Color"), rect.BackColor);
            // The click location is relative to the rectangle: (50 - 20, 30 - 20) gives (30, 10).
            Assert.Equal(new Point(30, 10), clicked_at);

            clicked_at = null;
            mouse(container, "MouseDown", 50, 30);
            // Releasing at (180, 90), outside the rectangle, must restore the default color and
            // fire no click.
            mouse(container, "MouseUp", 180, 90);
            Assert.Equal(color("Default_Background_Color"), rect.BackColor);
            Assert.Null(clicked_at);

            // Once the button is disabled, a press and release inside it gives no click and keeps
            // the disabled color.
            button.disable();
            mouse(container, "MouseDown", 50, 30);
            mouse(container, "MouseUp", 50, 30);
            Assert.Null(clicked_at);
            Assert.Equal(color("Disabled_Background_Color"), rect.BackColor);
        }
    }
}
