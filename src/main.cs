using System;
using System.Windows.Forms;
using System.Drawing;

// The game's main window: it shows the welcome dialog, then plays
// explosions where the player clicks

public class MainWindow : Form {
    private Explosion explosion = new Explosion();
    private Timer timer = new Timer();

    public MainWindow() {
	Text = "StarWave";
	ClientSize = new Size(640,480);
	BackColor = Color.Black;
	DoubleBuffered = true;

	timer.Interval = 40;
	timer.Tick += new EventHandler(Timer_Tick);
	this.Paint += new PaintEventHandler(MainWindow_Paint);
	this.MouseClick += new MouseEventHandler(MainWindow_MouseClick);
	this.Shown += new EventHandler(MainWindow_Shown);
    }

    // The game starts once the welcome dialog is closed
    private void MainWindow_Shown(object sender, EventArgs e) {
	new Intro().ShowDialog(this);
	explosion.reset();
	timer.Start();
    }

    private void Timer_Tick(object sender, EventArgs e) {
	explosion.update();
	Invalidate();
    }

    private void MainWindow_Paint(object sender, PaintEventArgs e) {
	explosion.draw(e.Graphics);
    }

    private void MainWindow_MouseClick(object sender, MouseEventArgs e) {
	explosion.add(e.X, e.Y);
    }

    [STAThread]
    static void Main() {
	Application.Run(new MainWindow());
    }
};
