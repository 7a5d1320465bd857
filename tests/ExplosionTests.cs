using System;
using System.Drawing;
using System.Reflection;
using Xunit;

// Draws the explosions into a bitmap and compares it, pixel by pixel, with
// the sprite drawn by hand where the four copies belong.
public class ExplosionTests {
    static Image sprite = new Bitmap("gfx/explosion.png");

    static Bitmap render(Action<Graphics> paint) {
	Bitmap bmp = new Bitmap(900, 80);
	using (Graphics g = Graphics.FromImage(bmp)) paint(g);
	return bmp;
    }

    // The four copies of an explosion added at (x, y) and moved out to dist
    static void copies(Graphics g, int x, int y, int dist) {
	g.DrawImage(sprite, x+8, y+8+dist);
	g.DrawImage(sprite, x+8, y+8-dist);
	g.DrawImage(sprite, x+8+dist, y+8);
	g.DrawImage(sprite, x+8-dist, y+8);
    }

    static void same(Bitmap expected, Explosion explosion) {
	Bitmap actual = render(explosion.draw);
	for (int y=0;y<expected.Height;y++)
	    for (int x=0;x<expected.Width;x++)
		Assert.Equal(expected.GetPixel(x,y), actual.GetPixel(x,y));
    }

    [Fact]
    public void add_draws_four_copies_that_spread_by_two_and_vanish_after_sixteen_updates() {
	Explosion explosion = new Explosion();
	same(render(g => {}), explosion);
	explosion.add(40, 30);
	same(render(g => copies(g, 40, 30, 2)), explosion);
	explosion.update();
	same(render(g => copies(g, 40, 30, 4)), explosion);
	for (int i=0;i<14;i++) explosion.update();
	same(render(g => copies(g, 40, 30, 32)), explosion);
	explosion.update();
	same(render(g => {}), explosion);
    }

    [Fact]
    public void twenty_explosions_at_once_then_adds_are_dropped_until_a_slot_frees() {
	Explosion explosion = new Explosion();
	explosion.add(0, 20);
	explosion.update();
	for (int i=1;i<20;i++) explosion.add(i*40, 20);
	explosion.add(820, 20);
	same(render(g => {
	    copies(g, 0, 20, 4);
	    for (int i=1;i<20;i++) copies(g, i*40, 20, 2);
	}), explosion);
	for (int i=0;i<15;i++) explosion.update();
	explosion.add(820, 20);
	same(render(g => {
	    for (int i=1;i<20;i++) copies(g, i*40, 20, 32);
	    copies(g, 820, 20, 2);
	}), explosion);
    }

    [Fact]
    public void reset_clears_them_all() {
	Explosion explosion = new Explosion();
	explosion.add(40, 30);
	explosion.add(400, 30);
	explosion.reset();
	same(render(g => {}), explosion);
    }

    [Fact]
    public void a_missing_sprite_draws_nothing_instead_of_throwing() {
	Explosion explosion = new Explosion(); // loads the sprite, once
	// A sprite that failed to load leaves explosion_img null
	FieldInfo img = typeof(Explosion).GetField("explosion_img", BindingFlags.NonPublic | BindingFlags.Static);
	object saved = img.GetValue(null);
	try {
	    img.SetValue(null, null);
	    explosion.add(40, 30);
	    same(render(g => {}), explosion);
	} finally {
	    img.SetValue(null, saved);
	}
    }
}
