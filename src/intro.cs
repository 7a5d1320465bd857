/*
 * Builds a fixed-size welcome dialog that stacks headings, text, a link button, an image button
 * loaded from an embedded resource and a Start button, each placed just below the one before it.
 * All three buttons share one click handler, which picks an action by the button's Name: two open
 * web pages through the shell and Start closes the form. The image button is kept in a field so
 * the resize handler can centre it again.
 */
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

      this.SizeChanged += new System.EventHandler(Intro_SizeChanged);

      Label homePageHeading = new Label();
      homePageHeading.Width = this.ClientRectangle.Width;
      homePageHeading.Font = h1;
      homePageHeading.Text = "Home Page";
      homePageHeading.Left = 10;
      homePageHeading.Top = 10;
      this.Controls.Add(homePageHeading);

      Label homePageText = new Label();
      homePageText.Font = h2;
      homePageText.Width = this.ClientRectangle.Width;
      // A zero height in MaximumSize puts no limit on height, so AutoSize wraps the text to the
      // client width minus 20 pixels (10 on each side) and grows the label downward.
      homePageText.MaximumSize = new System.Drawing.Size(this.ClientRectangle.Width-20,0);
      homePageText.AutoSize = true;
      homePageText.Text = "Click the button below to find updates and more games and applications!";
      // Each control's Top is read from the Height of the one above it, so controls must be
      // created in this order for the stacking to work.
      homePageText.Top = homePageHeading.Top + homePageHeading.Height;
      homePageText.Left = 10;
      this.Controls.Add(homePageText);


      Button homePageButton = new Button();
      // The Name, not the Text, picks the page opened in Button_Click, so the two must match.
      homePageButton.Name = "quatatra";
      homePageButton.Text = "https://quatatra.example";
      homePageButton.Font = h2;
      homePageButton.AutoSize = true;
      // This reads the text label's height after AutoSize has wrapped its text, so a longer
      // message pushes every later control down.
      homePageButton.Top = homePageText.Top + homePageText.Height;
      homePageButton.Left = 10;
      homePageButton.Click += new System.EventHandler(this.Button_Click);
      this.Controls.Add(homePageButton);

      Label supportHeading = new Label();
      supportHeading.Width = this.ClientRectangle.Width;
      supportHeading.Font = h1;
      supportHeading.Text = "Support This Game";
      supportHeading.Top = homePageButton.Top + homePageButton.Height + 20;
      supportHeading.Left = 10;
      this.Controls.Add(supportHeading);

      Label supportText = new Label();
      supportText.Font = h2;
      supportText.Width = this.ClientRectangle.Width-20;
      supportText.MaximumSize = new System.Drawing.Size(this.ClientRectangle.Width-20,0);
      supportText.AutoSize = true;
      supportText.Text += "Earn money shopping online with the UK's"; 
      supportText.Text += " leading cashback website! Click the button below to find out more!";
      supportText.Top = supportHeading.Top + supportHeading.Height;
      supportText.Left = 10;
      this.Controls.Add(supportText);


      // If no resource has this name, the stream is null and the Bitmap constructor throws, so the
      // form cannot be built.
      System.Drawing.Bitmap img = new System.Drawing.Bitmap(
	Assembly.GetExecutingAssembly().GetManifestResourceStream("topcashback.png")); // the image is now in memory

      adbutton = new Button();
      // This Name selects the cashback link in Button_Click.
      adbutton.Name = "playasia";
      adbutton.BackgroundImage = img;
      adbutton.Width = img.Width;
      adbutton.Height = img.Height;
      // Centres the button. For example, a client width of 380 and an image width of 200 give Left
      // = (380 - 200) / 2 = 90.
      adbutton.Left = (ClientSize.Width - adbutton.Width)/2;
      adbutton.Top = supportText.Top + supportText.Height + 10;
      adbutton.Click += new System.EventHandler(this.Button_Click);
      this.Controls.Add(adbutton);

      Button startButton = new Button();
      startButton.Name = "start";
      startButton.Text = "Start";
      startButton.Font = h2;
      startButton.AutoSize = true;
      startButton.Top = adbutton.Top + adbutton.Height + 10;
      startButton.Left = 10;
      startButton.Click += new System.EventHandler(this.Button_Click);
      this.Controls.Add(startButton);

      // Keeps the width but resizes the height so the form ends 10 pixels below the Start button.
      // This raises SizeChanged.
      ClientSize = new Size(ClientSize.Width, startButton.Top+startButton.Height+10);
  }

    private void Intro_SizeChanged(object sender, System.EventArgs e) 
    {
	// Uses the same centring formula as the constructor, so the image button stays centred at any
	// width.
	adbutton.Left = (ClientSize.Width - adbutton.Width)/2;
    }
    
    public void update()
    {

    }

    /// <summary>
    /// Returns false when starting the process throws. UseShellExecute lets the shell open the URL
    /// in the default browser instead of treating it as a program path.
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

    private void Button_Click(object sender, EventArgs e) {
	Button button = (Button)sender;
	// A Name that matches no case does nothing.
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
