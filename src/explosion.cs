using System;
using System.Drawing;

// This class controls 20 explosions at a time

class Explosion {
    // Variables are generally private unless special
    // circumstances apply

    private struct ExpXY {
        /// <summary>
        /// Each slot is a pool entry; only active slots are drawn and advanced, and free ones are
        /// reused by add.
        /// </summary>
        public bool active;
        public int x;
        public int y;
        public int dist;
    }
    // Graphics are in this class rather than in main.cs

    private static bool gfxloaded = false;
    private static Image explosion_img = null; // static means it is
    // shared across all instances
    
    private ExpXY[]	explo = new ExpXY[20];

    // This is called when it is created i.e. when doing
    // "new Explosion()"

    public Explosion() {
	// This piece of code ensures that explosion_img is
	// initialised just once.
	if (!gfxloaded) {
	    try {
		explosion_img = new Bitmap("gfx/explosion.png");
	    } catch (Exception e) {
		Console.WriteLine("Problem loading the explosion sprite");
		Console.WriteLine(e);
	    }
	    // Set even when loading fails, so a missing sprite is reported once and never retried;
	    // explosion_img then stays null.
	    gfxloaded = true;
	}

	// This makes sure written variables are the default values
	for (int i=0;i<explo.Length;i++) {
	    explo[i] = new ExpXY();
	}
    }


    // You can have all sorts of methods

    public void reset() {
	for(int i=0;i<explo.Length;i++) {
	    explo[i].active = false;
	}
    }


    /// <summary>
    /// Takes the first free slot; when all 20 are active the new explosion is silently dropped.
    /// </summary>
    public void add(int x,int y) {
	for(int i=0;i<explo.Length;i++) {
	    if (!explo[i].active) {
		explo[i].active = true;
		// Offset by 8 pixels from the given position, starting at dist 2.
		explo[i].x = x+8;
		explo[i].y = y+8;
		explo[i].dist = 2;
		break;
	    }
	}
    }

    /// <summary>
    /// Draws four copies of the sprite, below, above, right and left of the centre, each dist
    /// pixels away; nothing when the sprite failed to load.
    /// </summary>
    public void draw(Graphics g) {
	for(int i=0;i<explo.Length;i++) {
	    if (explo[i].active && explosion_img != null) {
		g.DrawImage(explosion_img, explo[i].x, explo[i].y + explo[i].dist);
		g.DrawImage(explosion_img, explo[i].x, explo[i].y - explo[i].dist);
		g.DrawImage(explosion_img, explo[i].x + explo[i].dist, explo[i].y);
		g.DrawImage(explosion_img, explo[i].x - explo[i].dist, explo[i].y);
	    }
	}
    }

    /// <summary>
    /// dist grows by 2 per call from 2, so it passes 32 on the 16th update, which frees the slot.
    /// </summary>
    public void update() {
	for(int i=0;i<explo.Length;i++) {
	    if (explo[i].active) {
		explo[i].dist += 2;
		if (explo[i].dist > 32) {
		    explo[i].active = false;
		}
	    }
	}
    }
};
