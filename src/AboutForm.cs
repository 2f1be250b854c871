using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace App {
public sealed class AboutForm : Form
{
    private IContainer components;
    private PictureBox logoPictureBox;
    private Label productNameLabel;
    private Label captionLabel1;
    private Label captionLabel2;
    private Label captionLabel3;
    private Button okButton;
    private Label versionLabel;
    private Label copyrightLabel;
    private LinkLabel websiteLinkLabel;

    public AboutForm()
    {
        // The controls must exist before the lines below can set their text, and these values
        // replace the texts InitializeComponent sets.
        InitializeComponent();
        this.Icon = Properties.Resources.AppIcon;
        FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        productNameLabel.Text = fileVersionInfo.ProductName;
        versionLabel.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        copyrightLabel.Text = fileVersionInfo.LegalCopyright;
        websiteLinkLabel.Text = ResourceStringTable.GetString(3424);
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void WebsiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.UseShellExecute = ResourceIdLookup.GetInt32(580) != 0;
        // The label's current text is inserted as argument 0 of a format string from the table.
        startInfo.FileName = string.Format(ResourceStringTable.GetString(3008), websiteLinkLabel.Text);
        // Disposing the Process object does not stop the program it started.
        using (Process process = new Process())
        {
            process.StartInfo = startInfo;
            process.Start();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while every control is configured, so the form lays out once at the end.
    /// </summary>
    private void InitializeComponent()
    {
        logoPictureBox = new PictureBox();
        productNameLabel = new Label();
        captionLabel1 = new Label();
        captionLabel2 = new Label();
        captionLabel3 = new Label();
        okButton = new Button();
        versionLabel = new Label();
        copyrightLabel = new Label();
        websiteLinkLabel = new LinkLabel();
        ((ISupportInitialize)logoPictureBox).BeginInit();
        this.SuspendLayout();
        logoPictureBox.Dock = (DockStyle)ResourceIdLookup.GetInt32(584);
        logoPictureBox.Image = ImageCache.Image;
        logoPictureBox.InitialImage = Properties.Resources.LogoImage;
        logoPictureBox.Location = new Point(ResourceIdLookup.GetInt32(588), ResourceIdLookup.GetInt32(592));
        logoPictureBox.Name = ResourceStringTable.GetString(3023);
        logoPictureBox.Size = new Size(ResourceIdLookup.GetInt32(596), ResourceIdLookup.GetInt32(600));
        logoPictureBox.SizeMode = (PictureBoxSizeMode)ResourceIdLookup.GetInt32(604);
        logoPictureBox.TabIndex = ResourceIdLookup.GetInt32(608);
        logoPictureBox.TabStop = ResourceIdLookup.GetInt32(612) != 0;
        productNameLabel.Dock = (DockStyle)ResourceIdLookup.GetInt32(616);
        productNameLabel.Font = new Font(ResourceStringTable.GetString(3046), ResourceIdLookup.GetSingle(620), (FontStyle)ResourceIdLookup.GetInt32(624), (GraphicsUnit)ResourceIdLookup.GetInt32(628), (byte)ResourceIdLookup.GetInt32(632));
        productNameLabel.ForeColor = SystemColors.HotTrack;
        productNameLabel.Location = new Point(ResourceIdLookup.GetInt32(636), ResourceIdLookup.GetInt32(640));
        productNameLabel.Name = ResourceStringTable.GetString(3087);
        productNameLabel.Size = new Size(ResourceIdLookup.GetInt32(644), ResourceIdLookup.GetInt32(648));
        productNameLabel.TabIndex = ResourceIdLookup.GetInt32(652);
        productNameLabel.Text = ResourceStringTable.GetString(3116);
        productNameLabel.TextAlign = (ContentAlignment)ResourceIdLookup.GetInt32(656);
        productNameLabel.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(660) != 0;
        captionLabel1.BackColor = Color.Transparent;
        captionLabel1.Location = new Point(ResourceIdLookup.GetInt32(664), ResourceIdLookup.GetInt32(668));
        captionLabel1.Name = ResourceStringTable.GetString(3143);
        captionLabel1.Size = new Size(ResourceIdLookup.GetInt32(672), ResourceIdLookup.GetInt32(676));
        captionLabel1.TabIndex = ResourceIdLookup.GetInt32(680);
        captionLabel1.Text = ResourceStringTable.GetString(3156);
        captionLabel1.TextAlign = (ContentAlignment)ResourceIdLookup.GetInt32(684);
        captionLabel1.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(688) != 0;
        captionLabel2.BackColor = Color.Transparent;
        captionLabel2.Location = new Point(ResourceIdLookup.GetInt32(692), ResourceIdLookup.GetInt32(696));
        captionLabel2.Name = ResourceStringTable.GetString(3175);
        captionLabel2.Size = new Size(ResourceIdLookup.GetInt32(700), ResourceIdLookup.GetInt32(704));
        captionLabel2.TabIndex = ResourceIdLookup.GetInt32(708);
        captionLabel2.Text = ResourceStringTable.GetString(3188);
        captionLabel2.TextAlign = (ContentAlignment)ResourceIdLookup.GetInt32(712);
        captionLabel2.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(716) != 0;
        captionLabel3.BackColor = Color.Transparent;
        captionLabel3.Location = new Point(ResourceIdLookup.GetInt32(720), ResourceIdLookup.GetInt32(724));
        captionLabel3.Name = ResourceStringTable.GetString(3217);
        captionLabel3.Size = new Size(ResourceIdLookup.GetInt32(728), ResourceIdLookup.GetInt32(732));
        captionLabel3.TabIndex = ResourceIdLookup.GetInt32(736);
        captionLabel3.Text = ResourceStringTable.GetString(3230);
        captionLabel3.TextAlign = (ContentAlignment)ResourceIdLookup.GetInt32(740);
        captionLabel3.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(744) != 0;
        okButton.Font = new Font(ResourceStringTable.GetString(3243), ResourceIdLookup.GetSingle(748), (FontStyle)ResourceIdLookup.GetInt32(752), (GraphicsUnit)ResourceIdLookup.GetInt32(756), (byte)ResourceIdLookup.GetInt32(760));
        okButton.Location = new Point(ResourceIdLookup.GetInt32(764), ResourceIdLookup.GetInt32(768));
        okButton.Name = ResourceStringTable.GetString(3256);
        okButton.Size = new Size(ResourceIdLookup.GetInt32(772), ResourceIdLookup.GetInt32(776));
        okButton.TabIndex = ResourceIdLookup.GetInt32(780);
        okButton.Text = ResourceStringTable.GetString(3273);
        okButton.UseVisualStyleBackColor = ResourceIdLookup.GetInt32(784) != 0;
        okButton.Click += new EventHandler(OkButton_Click);
        versionLabel.Location = new Point(ResourceIdLookup.GetInt32(788), ResourceIdLookup.GetInt32(792));
        versionLabel.Name = ResourceStringTable.GetString(3286);
        versionLabel.Size = new Size(ResourceIdLookup.GetInt32(796), ResourceIdLookup.GetInt32(800));
        versionLabel.TabIndex = ResourceIdLookup.GetInt32(804);
        versionLabel.Text = ResourceStringTable.GetString(3307);
        versionLabel.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(808) != 0;
        copyrightLabel.Location = new Point(ResourceIdLookup.GetInt32(812), ResourceIdLookup.GetInt32(816));
        copyrightLabel.Name = ResourceStringTable.GetString(3320);
        copyrightLabel.Size = new Size(ResourceIdLookup.GetInt32(820), ResourceIdLookup.GetInt32(824));
        copyrightLabel.TabIndex = ResourceIdLookup.GetInt32(828);
        copyrightLabel.Text = ResourceStringTable.GetString(3345);
        copyrightLabel.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(832) != 0;
        websiteLinkLabel.Location = new Point(ResourceIdLookup.GetInt32(836), ResourceIdLookup.GetInt32(840));
        websiteLinkLabel.Name = ResourceStringTable.GetString(3358);
        websiteLinkLabel.Size = new Size(ResourceIdLookup.GetInt32(844), ResourceIdLookup.GetInt32(848));
        websiteLinkLabel.TabIndex = ResourceIdLookup.GetInt32(852);
        websiteLinkLabel.TabStop = ResourceIdLookup.GetInt32(856) != 0;
        websiteLinkLabel.Text = ResourceStringTable.GetString(3375);
        websiteLinkLabel.UseCompatibleTextRendering = ResourceIdLookup.GetInt32(860) != 0;
        websiteLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(WebsiteLinkLabel_LinkClicked);
        this.AutoScaleDimensions = new SizeF(ResourceIdLookup.GetSingle(864), ResourceIdLookup.GetSingle(868));
        this.AutoScaleMode = (AutoScaleMode)ResourceIdLookup.GetInt32(872);
        this.ClientSize = new Size(ResourceIdLookup.GetInt32(876), ResourceIdLookup.GetInt32(880));
        this.Controls.Add(websiteLinkLabel);
        this.Controls.Add(copyrightLabel);
        this.Controls.Add(versionLabel);
        this.Controls.Add(okButton);
        this.Controls.Add(captionLabel3);
        this.Controls.Add(captionLabel2);
        this.Controls.Add(captionLabel1);
        this.Controls.Add(productNameLabel);
        this.Controls.Add(logoPictureBox);
        this.Font = new Font(ResourceStringTable.GetString(3243), ResourceIdLookup.GetSingle(884), (FontStyle)ResourceIdLookup.GetInt32(888), (GraphicsUnit)ResourceIdLookup.GetInt32(892), (byte)ResourceIdLookup.GetInt32(896));
        this.FormBorderStyle = (FormBorderStyle)ResourceIdLookup.GetInt32(900);
        this.MaximizeBox = ResourceIdLookup.GetInt32(904) != 0;
        this.MinimizeBox = ResourceIdLookup.GetInt32(908) != 0;
        this.Name = ResourceStringTable.GetString(3396);
        this.StartPosition = (FormStartPosition)ResourceIdLookup.GetInt32(912);
        this.Text = ResourceStringTable.GetString(3413);
        ((ISupportInitialize)logoPictureBox).EndInit();
        this.ResumeLayout(ResourceIdLookup.GetInt32(916) != 0);
    }
}
}
