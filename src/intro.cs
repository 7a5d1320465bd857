using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

public class Intro : Form
{
  Button adbutton;
    string[] tips = new string[5];
    Random rnd = new Random();

    // url handling from :
    // http://stackoverflow.com/questions/10787990/c-sharp-open-default-browser-with-specified-url
  public Intro()
  {
      Text = "StarWave - Welcome";
      this.ClientSize = new System.Drawing.Size(380,335);

      System.Drawing.Font h1 =  new System.Drawing.Font("Arial",14,System.Drawing.FontStyle.Bold);
      System.Drawing.Font h2 =  new System.Drawing.Font("Arial",12);

      FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterParent;

      // Keeps the sponsor button centred if the client width changes after layout.
      this.SizeChanged += new System.EventHandler(Intro_SizeChanged);

      Label welcome = new Label();
      welcome.Width = this.ClientRectangle.Width;
      welcome.Font = h1;
      welcome.Text = "Home Page";
      welcome.Left = 10;
      welcome.Top = 10;
      this.Controls.Add(welcome);

      Label welcome2 = new Label();
      welcome2.Font = h2;
      welcome2.Width = this.ClientRectangle.Width;
      // Height 0 leaves height unbounded, so AutoSize wraps text at width-20 and grows downward.
      welcome2.MaximumSize = new System.Drawing.Size(this.ClientRectangle.Width-20,0);
      welcome2.AutoSize = true;
      welcome2.Text = "Click the button below to find updates and more games and applications!";
      // Each control is placed below the previous one, so this order of steps sets the vertical
      // layout.
      welcome2.Top = welcome.Top + welcome.Height;
      welcome2.Left = 10;
      this.Controls.Add(welcome2);


      Button homePageButton = new Button();
      // The Name, not the Text, picks the page opened in NewButton_Click, so the two must match.
      homePageButton.Name = "quatatra";
      homePageButton.Text = "https://quatatra.example";
      homePageButton.Font = h2;
      homePageButton.AutoSize = true;
      homePageButton.Top = welcome2.Top + welcome2.Height;
      homePageButton.Left = 10;
      homePageButton.Click += new System.EventHandler(this.NewButton_Click);
      this.Controls.Add(homePageButton);

      Label welcome3 = new Label();
      welcome3.Width = this.ClientRectangle.Width;
      welcome3.Font = h1;
      welcome3.Text = "Support This Game";
      // An extra 20 pixels separate the link section from the sponsor section.
      welcome3.Top = homePageButton.Top + homePageButton.Height + 20;
      welcome3.Left = 10;
      this.Controls.Add(welcome3);

      Label welcome4 = new Label();
      welcome4.Font = h2;
      welcome4.Width = this.ClientRectangle.Width-20;
      welcome4.MaximumSize = new System.Drawing.Size(this.ClientRectangle.Width-20,0);
      welcome4.AutoSize = true;
      welcome4.Text += "Earn money shopping online with the UK's"; 
      welcome4.Text += " leading cashback website! Click the button below to find out more!";
      welcome4.Top = welcome3.Top + welcome3.Height;
      welcome4.Left = 10;
      this.Controls.Add(welcome4);


      // The resource name must match the embedded resource exactly.
      System.Drawing.Bitmap img = new System.Drawing.Bitmap(
	Assembly.GetExecutingAssembly().GetManifestResourceStream("topcashback.png")); // the image is now in memory

      adbutton = new Button();
      // This Name selects the cashback link in NewButton_Click.
      adbutton.Name = "playasia";
      adbutton.BackgroundImage = img;
      adbutton.Width = img.Width;
      adbutton.Height = img.Height;
      // Centred horizontally; integer division rounds an odd leftover down.
      adbutton.Left = (ClientSize.Width - adbutton.Width)/2;
      adbutton.Top = welcome4.Top + welcome4.Height + 10;
      adbutton.Click += new System.EventHandler(this.NewButton_Click);
      this.Controls.Add(adbutton);

      Button startButton = new Button();
      startButton.Name = "start";
      startButton.Text = "Start";
      startButton.Font = h2;
      startButton.AutoSize = true;
      startButton.Top = adbutton.Top + adbutton.Height + 10;
      startButton.Left = 10;
      startButton.Click += new System.EventHandler(this.NewButton_Click);
      this.Controls.Add(startButton);

      // Resizes the client area to fit the lowest control plus a 10 pixel margin, after all
      // heights are known.
      ClientSize = new Size(ClientSize.Width, startButton.Top+startButton.Height+10);
  }

    private void Intro_SizeChanged(object sender, System.EventArgs e) 
    {
	adbutton.Left = (ClientSize.Width - adbutton.Width)/2;
    }
    
    public void update()
    {

    }

    /// <summary>
    /// Returns false if the shell cannot start the URL, instead of throwing.
    /// </summary>
    private bool openwebpage(string myurl) {
	try {
	    System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(myurl);
	    sInfo.UseShellExecute = true;
	    System.Diagnostics.Process.Start(sInfo);
	}
	catch {
	    return false;
	}
	return true;
    }

    private void NewButton_Click(object sender, EventArgs e) {
	Button button = (Button)sender;
	// A button whose Name matches no case does nothing; "start" closes the dialog.
	switch(button.Name) 
	    {
	    case "quatatra":
		openwebpage("https://quatatra.example");
		break;
	    case "playasia":
		openwebpage("https://www.topcashback.co.uk/ref/quatatra");
		break;
	    case "start":
		this.Close();
		break;
	    }
    }
};
