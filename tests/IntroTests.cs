/*
 * Shows the Intro dialog without blocking and checks its layout and which of its buttons close it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class IntroTests {
    [Fact]
    public void banner_is_centred_and_the_client_area_fits_the_lowest_control() {
	Intro intro = new Intro();
	intro.Show();
	Control banner = intro.Controls["playasia"];
	Assert.Equal(234, banner.Width);
	Assert.Equal(60, banner.Height);
	Assert.Equal((intro.ClientSize.Width - 234)/2, banner.Left);
	Assert.Equal(intro.Controls.Cast<Control>().Max(c => c.Bottom) + 10, intro.ClientSize.Height);
	// Width 501 leaves 267 spare pixels and integer halving gives 133, so the banner must recentre
	// whenever the client width changes.
	intro.ClientSize = new System.Drawing.Size(501, intro.ClientSize.Height);
	Assert.Equal(133, banner.Left);
	intro.Close();
    }

    [Fact]
    public void link_buttons_keep_the_dialog_open_and_start_closes_it() {
	Intro intro = new Intro();
	intro.Show();
	((Button)intro.Controls["quatatra"]).PerformClick();
	((Button)intro.Controls["playasia"]).PerformClick();
	Assert.True(intro.Visible);
	((Button)intro.Controls["start"]).PerformClick();
	Assert.False(intro.Visible);
    }
}
