/*
 * Drives MainWindow without a user by invoking its protected click and tick handlers through
 * reflection, then renders the form into a bitmap and checks pixels.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests {
    static Bitmap render(Form form) {
	Bitmap bmp = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
	form.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
	return bmp;
    }

    /// <summary>
    /// OnMouseClick and OnTick are protected, so they are found on the declaring type and invoked
    /// to raise the events MainWindow listens to.
    /// </summary>
    static void call(object target, Type type, string method, EventArgs e) {
	type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
    }

    [Fact]
    public void a_click_draws_an_explosion_and_a_tick_moves_it_on() {
	MainWindow window = new MainWindow();
	call(window, typeof(Control), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
	Bitmap clicked = render(window);
	// A click at (100, 100) puts the lower copy at (108, 110): x+8 and y+8+2.
	Assert.NotEqual(Color.Black.ToArgb(), clicked.GetPixel(108, 110).ToArgb());
	Assert.Equal(Color.Black.ToArgb(), clicked.GetPixel(108, 127).ToArgb());
	Timer timer = (Timer)typeof(MainWindow).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
	// Raising Tick runs one update, which moves the lower copy down by 2 so that it covers row
	// 127.
	call(timer, typeof(Timer), "OnTick", EventArgs.Empty);
	Assert.NotEqual(Color.Black.ToArgb(), render(window).GetPixel(108, 127).ToArgb());
	window.Dispose();
    }
}
