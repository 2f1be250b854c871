using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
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
        InitializeComponent();
        ComponentResources.Invoke(this, SingletonHolder116.Invoke());
        FileVersionInfo fileVersionInfo = VersionInfoReader.Invoke(SingletonHolder64.Call(SingletonHolder13.Invoke()));
        Version version = VersionFormatter.Call(SingletonHolder29.Call(ApplicationVersionSource.Invoke()));
        SingletonHolder96.Call(productNameLabel, SingletonHolder125.Call(fileVersionInfo));
        SingletonHolder96.Call(versionLabel, Holder24.Call(version));
        SingletonHolder96.Call(copyrightLabel, CopyrightFormatter.Call(fileVersionInfo));
        // This replaces the link text set by InitializeComponent, so the click handler uses this
        // value.
        SingletonHolder96.Call(websiteLinkLabel, ResourceStringTable.GetString(3424));
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        Holder41.Invoke(this);
    }

    private void WebsiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ProcessStartInfo startInfo = Holder91.Invoke();
        // The flag from the resource table is applied to the start info before the file name is
        // set.
        Holder33.Call(startInfo, ResourceIdLookup.GetInt32(580) != 0);
        Holder69.Call(startInfo, StringFormatter.Invoke(ResourceStringTable.GetString(3008), LinkUriResolver.Call(websiteLinkLabel)));
        ProcessStartInfo info = startInfo;
        using (Process process = SingletonHolder14.Invoke())
        {
            ProcessStarter.Call(process, info);
            bool started = SingletonHolder123.Call(process);
        }
    }

    /// <summary>
    /// The designer container is disposed only when disposing managed resources, and the base form
    /// is always called.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                SingletonHolder106.Call(components);
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        logoPictureBox = Holder55.Invoke();
        productNameLabel = LabelFactory.Invoke();
        captionLabel1 = LabelFactory.Invoke();
        captionLabel2 = LabelFactory.Invoke();
        captionLabel3 = LabelFactory.Invoke();
        okButton = ButtonFactory.Invoke();
        versionLabel = LabelFactory.Invoke();
        copyrightLabel = LabelFactory.Invoke();
        websiteLinkLabel = SingletonHolder132.Invoke();
        LayoutSuspender.Call(logoPictureBox);
        SingletonHolder87.Invoke(this);
        SingletonHolder38.Call(logoPictureBox, (DockStyle)ResourceIdLookup.GetInt32(584));
        SingletonHolder104.Call(logoPictureBox, ImageCache.Image);
        ControlTagSetter.Call(logoPictureBox, SingletonHolder108.Invoke());
        SingletonHolder39.Call(logoPictureBox, new Point(ResourceIdLookup.GetInt32(588), ResourceIdLookup.GetInt32(592)));
        SingletonHolder50.Call(logoPictureBox, ResourceStringTable.GetString(3023));
        Holder39.Call(logoPictureBox, new Size(ResourceIdLookup.GetInt32(596), ResourceIdLookup.GetInt32(600)));
        Holder25.Call(logoPictureBox, (PictureBoxSizeMode)ResourceIdLookup.GetInt32(604));
        Holder74.Call(logoPictureBox, ResourceIdLookup.GetInt32(608));
        Holder80.Call(logoPictureBox, ResourceIdLookup.GetInt32(612) != 0);
        SingletonHolder38.Call(productNameLabel, (DockStyle)ResourceIdLookup.GetInt32(616));
        FontSetter.Call(productNameLabel, SingletonHolder114.Invoke(ResourceStringTable.GetString(3046), ResourceIdLookup.GetSingle(620), (FontStyle)ResourceIdLookup.GetInt32(624), (GraphicsUnit)ResourceIdLookup.GetInt32(628), (byte)ResourceIdLookup.GetInt32(632)));
        LabelTextSetter.Call(productNameLabel, ColorSource.Invoke());
        SingletonHolder39.Call(productNameLabel, new Point(ResourceIdLookup.GetInt32(636), ResourceIdLookup.GetInt32(640)));
        SingletonHolder50.Call(productNameLabel, ResourceStringTable.GetString(3087));
        Holder39.Call(productNameLabel, new Size(ResourceIdLookup.GetInt32(644), ResourceIdLookup.GetInt32(648)));
        ChildIndexSetter.Call(productNameLabel, ResourceIdLookup.GetInt32(652));
        SingletonHolder96.Call(productNameLabel, ResourceStringTable.GetString(3116));
        TextAlignSetter.Call(productNameLabel, (ContentAlignment)ResourceIdLookup.GetInt32(656));
        SingletonHolder93.Call(productNameLabel, ResourceIdLookup.GetInt32(660) != 0);
        LabelColorSetter.Call(captionLabel1, SingletonHolder22.Invoke());
        SingletonHolder39.Call(captionLabel1, new Point(ResourceIdLookup.GetInt32(664), ResourceIdLookup.GetInt32(668)));
        SingletonHolder50.Call(captionLabel1, ResourceStringTable.GetString(3143));
        Holder39.Call(captionLabel1, new Size(ResourceIdLookup.GetInt32(672), ResourceIdLookup.GetInt32(676)));
        ChildIndexSetter.Call(captionLabel1, ResourceIdLookup.GetInt32(680));
        SingletonHolder96.Call(captionLabel1, ResourceStringTable.GetString(3156));
        TextAlignSetter.Call(captionLabel1, (ContentAlignment)ResourceIdLookup.GetInt32(684));
        SingletonHolder93.Call(captionLabel1, ResourceIdLookup.GetInt32(688) != 0);
        LabelColorSetter.Call(captionLabel2, SingletonHolder22.Invoke());
        SingletonHolder39.Call(captionLabel2, new Point(ResourceIdLookup.GetInt32(692), ResourceIdLookup.GetInt32(696)));
        SingletonHolder50.Call(captionLabel2, ResourceStringTable.GetString(3175));
        Holder39.Call(captionLabel2, new Size(ResourceIdLookup.GetInt32(700), ResourceIdLookup.GetInt32(704)));
        ChildIndexSetter.Call(captionLabel2, ResourceIdLookup.GetInt32(708));
        SingletonHolder96.Call(captionLabel2, ResourceStringTable.GetString(3188));
        TextAlignSetter.Call(captionLabel2, (ContentAlignment)ResourceIdLookup.GetInt32(712));
        SingletonHolder93.Call(captionLabel2, ResourceIdLookup.GetInt32(716) != 0);
        LabelColorSetter.Call(captionLabel3, SingletonHolder22.Invoke());
        SingletonHolder39.Call(captionLabel3, new Point(ResourceIdLookup.GetInt32(720), ResourceIdLookup.GetInt32(724)));
        SingletonHolder50.Call(captionLabel3, ResourceStringTable.GetString(3217));
        Holder39.Call(captionLabel3, new Size(ResourceIdLookup.GetInt32(728), ResourceIdLookup.GetInt32(732)));
        ChildIndexSetter.Call(captionLabel3, ResourceIdLookup.GetInt32(736));
        SingletonHolder96.Call(captionLabel3, ResourceStringTable.GetString(3230));
        TextAlignSetter.Call(captionLabel3, (ContentAlignment)ResourceIdLookup.GetInt32(740));
        SingletonHolder93.Call(captionLabel3, ResourceIdLookup.GetInt32(744) != 0);
        FontSetter.Call(okButton, SingletonHolder114.Invoke(ResourceStringTable.GetString(3243), ResourceIdLookup.GetSingle(748), (FontStyle)ResourceIdLookup.GetInt32(752), (GraphicsUnit)ResourceIdLookup.GetInt32(756), (byte)ResourceIdLookup.GetInt32(760)));
        SingletonHolder39.Call(okButton, new Point(ResourceIdLookup.GetInt32(764), ResourceIdLookup.GetInt32(768)));
        SingletonHolder50.Call(okButton, ResourceStringTable.GetString(3256));
        Holder39.Call(okButton, new Size(ResourceIdLookup.GetInt32(772), ResourceIdLookup.GetInt32(776)));
        ChildIndexSetter.Call(okButton, ResourceIdLookup.GetInt32(780));
        SingletonHolder96.Call(okButton, ResourceStringTable.GetString(3273));
        ButtonDefaultSetter.Call(okButton, ResourceIdLookup.GetInt32(784) != 0);
        Holder63.Call(okButton, new EventHandler(OkButton_Click));
        SingletonHolder39.Call(versionLabel, new Point(ResourceIdLookup.GetInt32(788), ResourceIdLookup.GetInt32(792)));
        SingletonHolder50.Call(versionLabel, ResourceStringTable.GetString(3286));
        Holder39.Call(versionLabel, new Size(ResourceIdLookup.GetInt32(796), ResourceIdLookup.GetInt32(800)));
        ChildIndexSetter.Call(versionLabel, ResourceIdLookup.GetInt32(804));
        SingletonHolder96.Call(versionLabel, ResourceStringTable.GetString(3307));
        SingletonHolder93.Call(versionLabel, ResourceIdLookup.GetInt32(808) != 0);
        SingletonHolder39.Call(copyrightLabel, new Point(ResourceIdLookup.GetInt32(812), ResourceIdLookup.GetInt32(816)));
        SingletonHolder50.Call(copyrightLabel, ResourceStringTable.GetString(3320));
        Holder39.Call(copyrightLabel, new Size(ResourceIdLookup.GetInt32(820), ResourceIdLookup.GetInt32(824)));
        ChildIndexSetter.Call(copyrightLabel, ResourceIdLookup.GetInt32(828));
        SingletonHolder96.Call(copyrightLabel, ResourceStringTable.GetString(3345));
        SingletonHolder93.Call(copyrightLabel, ResourceIdLookup.GetInt32(832) != 0);
        SingletonHolder39.Call(websiteLinkLabel, new Point(ResourceIdLookup.GetInt32(836), ResourceIdLookup.GetInt32(840)));
        SingletonHolder50.Call(websiteLinkLabel, ResourceStringTable.GetString(3358));
        Holder39.Call(websiteLinkLabel, new Size(ResourceIdLookup.GetInt32(844), ResourceIdLookup.GetInt32(848)));
        ChildIndexSetter.Call(websiteLinkLabel, ResourceIdLookup.GetInt32(852));
        SingletonHolder112.Call(websiteLinkLabel, ResourceIdLookup.GetInt32(856) != 0);
        SingletonHolder96.Call(websiteLinkLabel, ResourceStringTable.GetString(3375));
        SingletonHolder93.Call(websiteLinkLabel, ResourceIdLookup.GetInt32(860) != 0);
        LinkClickBinder.Call(websiteLinkLabel, new LinkLabelLinkClickedEventHandler(WebsiteLinkLabel_LinkClicked));
        SingletonHolder33.Invoke(this, new SizeF(ResourceIdLookup.GetSingle(864), ResourceIdLookup.GetSingle(868)));
        AutoScaleModeSetter.Invoke(this, (AutoScaleMode)ResourceIdLookup.GetInt32(872));
        Holder32.Invoke(this, new Size(ResourceIdLookup.GetInt32(876), ResourceIdLookup.GetInt32(880)));
        ControlsAdder.Call(SingletonHolder95.Invoke(this), websiteLinkLabel);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), copyrightLabel);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), versionLabel);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), okButton);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), captionLabel3);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), captionLabel2);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), captionLabel1);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), productNameLabel);
        ControlsAdder.Call(SingletonHolder95.Invoke(this), logoPictureBox);
        FontSetter.Call(this, SingletonHolder114.Invoke(ResourceStringTable.GetString(3243), ResourceIdLookup.GetSingle(884), (FontStyle)ResourceIdLookup.GetInt32(888), (GraphicsUnit)ResourceIdLookup.GetInt32(892), (byte)ResourceIdLookup.GetInt32(896)));
        BorderStyleSetter.Invoke(this, (FormBorderStyle)ResourceIdLookup.GetInt32(900));
        Holder48.Invoke(this, ResourceIdLookup.GetInt32(904) != 0);
        Holder61.Invoke(this, ResourceIdLookup.GetInt32(908) != 0);
        SingletonHolder50.Call(this, ResourceStringTable.GetString(3396));
        SingletonHolder43.Invoke(this, (FormStartPosition)ResourceIdLookup.GetInt32(912));
        SingletonHolder96.Call(this, ResourceStringTable.GetString(3413));
        SingletonHolder54.Call(logoPictureBox);
        ShowInTaskbarSetter.Invoke(this, ResourceIdLookup.GetInt32(916) != 0);
    }
}
}
