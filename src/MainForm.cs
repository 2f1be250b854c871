/*
 * Windows Forms front end for a SessionMonitor. The constructor copies the saved user name, server
 * list, server mode and notification setting into the controls. The login and logoff handlers
 * write the chosen values back before calling TryLogin or Logoff. Each StatusChanged event from
 * the monitor adds a line to a newest-first log list and switches the tray icon image. Minimizing
 * hides the window from the taskbar and shows the tray icon, and option menu clicks change client
 * settings and save them at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
namespace App
{
    public sealed class MainForm : Form
    {
        private readonly SessionMonitor sessionMonitor;
        private IContainer components;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem shortcutMenuItem;
        private ToolStripMenuItem userShortcutMenuItem;
        private ToolStripMenuItem allUsersShortcutMenuItem;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripMenuItem serverSelectionMenuItem;
        private ToolStripMenuItem manualServerMenuItem;
        private ToolStripMenuItem automaticServerMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private Panel loginPanel;
        private ListView logListView;
        private ColumnHeader timeColumnHeader;
        private ColumnHeader messageColumnHeader;
        private TextBox passwordTextBox;
        private Label passwordLabel;
        private TextBox userTextBox;
        private Label userLabel;
        private Button logoffButton;
        private Button loginButton;
        private ComboBox serverComboBox;
        private Label headerLabel;
        private Label serverLabel;
        private NotifyIcon trayIcon;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem restoreMenuItem;
        private ToolStripMenuItem loginMenuItem;
        private ToolStripMenuItem logoffMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private Label versionLabel;
        private ToolStripMenuItem notificationsMenuItem;
        public MainForm()
        {
            this.sessionMonitor = new SessionMonitor(true);
            this.InitializeComponent();
            bool isAdministrator = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            this.Icon = Properties.Resources.AppIcon;
            // The handler uses logListView and trayIcon, so it is attached only after
            // InitializeComponent has created them.
            this.sessionMonitor.StatusChanged += new StatusMessageHandler(this.SessionMonitor_StatusChanged);
            // Items must be added before SelectedIndex is set below, since an index past the item
            // count throws ArgumentOutOfRangeException.
            this.serverComboBox.Items.AddRange(this.sessionMonitor.Mirrors.GetServers());
            this.userTextBox.Text = this.sessionMonitor.Client.UserName;
            // Setting the index raises SelectedIndexChanged and so reruns UpdateLoginButton. The
            // password box is still empty, so login stays disabled.
            this.serverComboBox.SelectedIndex = this.sessionMonitor.Mirrors.CurrentIndex;
            // Syncs both server-mode menu checks and the combo's enabled state with the loaded
            // setting, then recomputes the login button.
            this.SetAutomaticServer(this.sessionMonitor.Client.AutomaticServer);
            this.versionLabel.Text = this.sessionMonitor.Client.Version;
            this.notificationsMenuItem.Checked = this.sessionMonitor.Client.ShowNotifications;
            // The all-users entry writes into the common Startup folder, so it is enabled only
            // when the current identity is in the Administrators role.
            this.allUsersShortcutMenuItem.Enabled = isAdministrator;
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.ResizeMessageColumn(sender, e);
            // With a remembered user name the cursor starts in the password box.
            if (this.userTextBox.Text != "")
            {
                this.passwordTextBox.Focus();
            }
        }
        /// <summary>
        /// Wired to TextChanged on both text boxes and to the combo's SelectedIndexChanged, and
        /// also called by SetAutomaticServer. Example: user "A", password "x", manual mode and
        /// SelectedIndex -1 leaves the button disabled.
        /// </summary>
        private void UpdateLoginButton(object sender, EventArgs e)
        {
            bool enabled = false;
            if (this.userTextBox.Text != "" && this.passwordTextBox.Text != "" && this.sessionMonitor.State != SessionState.Connected)
            {
                // Login needs a user name, a password, no live session, and either automatic mode
                // or a server picked in the list.
                enabled = this.sessionMonitor.Client.AutomaticServer || this.serverComboBox.SelectedIndex >= 0;
            }
            this.loginButton.Enabled = enabled;
        }
        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any of the three inputs logs in only when the button is enabled, so the
            // keyboard path obeys the same rules as a click.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            if (this.loginButton.Enabled)
            {
                this.Login_Click(sender, EventArgs.Empty);
            }
        }
        private void Login_Click(object sender, EventArgs e)
        {
            this.sessionMonitor.Client.UserName = this.userTextBox.Text;
            // SelectedItem is null when nothing is selected. Only then is ServerName set to
            // MirrorList.Automatic. In automatic mode, a selection still present in the disabled
            // combo is written as ServerName.
            MirrorEntry mirror = this.serverComboBox.SelectedItem as MirrorEntry;
            if (mirror != null)
            {
                this.sessionMonitor.Client.ServerName = mirror.Descr;
                this.sessionMonitor.Mirrors.SetCurrent(mirror.Descr);
            }
            else
            {
                this.sessionMonitor.Client.ServerName = MirrorList.Automatic;
            }
            // On success the login and logoff controls swap their enabled state. Minimizing then
            // raises Resize, which moves the window to the tray. On failure the controls are left
            // as they were.
            if (this.sessionMonitor.TryLogin(this.passwordTextBox.Text))
            {
                this.loginButton.Enabled = false;
                this.loginMenuItem.Enabled = false;
                this.logoffButton.Enabled = true;
                this.logoffMenuItem.Enabled = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }
        private void Logoff_Click(object sender, EventArgs e)
        {
            // The controls swap back only when Logoff reports success.
            if (this.sessionMonitor.Logoff())
            {
                this.loginButton.Enabled = true;
                this.loginMenuItem.Enabled = true;
                this.logoffButton.Enabled = false;
                this.logoffMenuItem.Enabled = false;
            }
        }
        /// <summary>
        /// The message column takes whatever width the time column leaves. Example: client width
        /// 318 with the 60-pixel time column gives 258.
        /// </summary>
        private void ResizeMessageColumn(object sender, EventArgs e)
        {
            ColumnHeader columnHeader = this.logListView.Columns[1];
            Size clientSize = this.logListView.ClientSize;
            columnHeader.Width = clientSize.Width - this.logListView.Columns[0].Width;
        }
        /// <summary>
        /// Cancels every user drag of a column edge and keeps the current width, so only
        /// ResizeMessageColumn sets the widths.
        /// </summary>
        private void LogListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            e.NewWidth = this.logListView.Columns[e.ColumnIndex].Width;
        }
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The tray image is refreshed before the icon is made visible, so it shows the current
            // state.
            this.UpdateTrayIcon();
            this.trayIcon.Visible = (this.WindowState == FormWindowState.Minimized);
            this.ShowInTaskbar = (this.WindowState != FormWindowState.Minimized);
        }
        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Restore_Click(sender, EventArgs.Empty);
        }
        private void Restore_Click(object sender, EventArgs e)
        {
            // Clearing the password raises TextChanged, which disables login until a password is
            // typed again.
            this.passwordTextBox.Text = "";
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }
        private void Exit_Click(object sender, EventArgs e)
        {
            // Closing disposes the form, and Dispose releases the components container that owns
            // the tray icon and its menu.
            this.Close();
        }
        private void ManualServer_Click(object sender, EventArgs e)
        {
            // Both items use CheckOnClick. SetAutomaticServer resets both checks, so exactly one
            // item is checked after either click.
            this.SetAutomaticServer(false);
            this.sessionMonitor.Client.Save();
        }
        private void AutomaticServer_Click(object sender, EventArgs e)
        {
            this.SetAutomaticServer(true);
            this.sessionMonitor.Client.Save();
        }
        private void Notifications_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs from the constructor when the loaded value differs from the unchecked
            // default, which saves the value just loaded.
            this.sessionMonitor.Client.ShowNotifications = this.notificationsMenuItem.Checked;
            this.sessionMonitor.Client.Save();
        }
        private void UserShortcut_Click(object sender, EventArgs e)
        {
            this.CreateStartupShortcut(false);
        }
        private void AllUsersShortcut_Click(object sender, EventArgs e)
        {
            this.CreateStartupShortcut(true);
        }
        private void About_Click(object sender, EventArgs e)
        {
            using (AboutForm aboutForm = new AboutForm())
            {
                aboutForm.ShowDialog();
            }
        }
        private void SetAutomaticServer(bool automatic)
        {
            this.sessionMonitor.Client.AutomaticServer = automatic;
            this.manualServerMenuItem.Checked = !automatic;
            this.automaticServerMenuItem.Checked = automatic;
            // The server list is locked while automatic selection is on.
            this.serverComboBox.Enabled = !automatic;
            this.UpdateLoginButton(null, EventArgs.Empty);
        }
        private void AddLogEntry(SessionState status, string message)
        {
            // StatusChanged may be raised on another thread. Invoke reruns this method on the UI
            // thread and blocks until it finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => this.AddLogEntry(status, message)));
                return;
            }
            DateTime now = DateTime.Now;
            // Inserting at index 0 keeps the newest entry on top. "t" is the current culture's
            // short time pattern.
            this.logListView.Items.Insert(0, now.ToString("t")).SubItems.Add(message);
            this.logListView.Update();
            this.logListView.Refresh();
        }
        private void UpdateTrayIcon()
        {
            Bitmap image;
            // Each of the seven listed states maps to one bitmap. Any other value throws.
            switch (this.sessionMonitor.State)
            {
                case SessionState.Error:
                    image = Properties.Resources.StatusError;
                    break;
                case SessionState.Connected:
                    image = Properties.Resources.StatusConnected;
                    break;
                case SessionState.Disconnected:
                    image = Properties.Resources.StatusDisconnected;
                    break;
                case SessionState.Connecting:
                    image = Properties.Resources.StatusConnecting;
                    break;
                case SessionState.Stopped:
                    image = Properties.Resources.StatusStopped;
                    break;
                case SessionState.Idle:
                    image = Properties.Resources.StatusIdle;
                    break;
                case SessionState.Reconnecting:
                    image = Properties.Resources.StatusReconnecting;
                    break;
                default:
                    throw new Exception();
            }
            // Any exception while converting the bitmap is ignored, and the tray keeps its
            // previous icon.
            try
            {
                this.trayIcon.Icon = image.ToIcon();
            }
            catch
            {
            }
        }
        private void SessionMonitor_StatusChanged(SessionState status, string message)
        {
            this.AddLogEntry(status, message);
            this.UpdateTrayIcon();
            // Balloons appear only while the window sits in the tray. Error messages appear even
            // when notifications are turned off.
            if (this.trayIcon.Visible)
            {
                if (this.sessionMonitor.Client.ShowNotifications || status == SessionState.Error)
                {
                    this.trayIcon.ShowBalloonTip(0, "", message, (status == SessionState.Error) ? ToolTipIcon.Error : ToolTipIcon.Info);
                }
            }
        }
        private bool CreateStartupShortcut(bool allUsers)
        {
            // CommonStartup is shared by all users, while Startup belongs to the current user.
            string folderPath = Environment.GetFolderPath(allUsers ? Environment.SpecialFolder.CommonStartup : Environment.SpecialFolder.Startup);
            try
            {
                using (ShellLink shortcut = new ShellLink())
                {
                    string fileName = Path.GetFileName(Application.ExecutablePath);
                    shortcut.TargetPath = Application.ExecutablePath;
                    shortcut.Title = Path.GetFileNameWithoutExtension(fileName);
                    shortcut.Description = "";
                    shortcut.Arguments = "";
                    // The link is named after the executable without its extension, so
                    // "Client.exe" gives "Client.lnk". Any exception makes the method return
                    // false, and both callers ignore the result.
                    shortcut.Save(Path.Combine(folderPath, shortcut.Title + ".lnk"));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the tray icon and tray menu, which are created with the
                // container.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the menus, login panel, log list and tray menu, and wires every event handler
        /// used above. The login and logoff controls start disabled, and the constructor then fills
        /// in saved values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.mainMenuStrip = new MenuStrip();
            this.shortcutMenuItem = new ToolStripMenuItem();
            this.userShortcutMenuItem = new ToolStripMenuItem();
            this.allUsersShortcutMenuItem = new ToolStripMenuItem();
            this.optionsMenuItem = new ToolStripMenuItem();
            this.serverSelectionMenuItem = new ToolStripMenuItem();
            this.manualServerMenuItem = new ToolStripMenuItem();
            this.automaticServerMenuItem = new ToolStripMenuItem();
            this.aboutMenuItem = new ToolStripMenuItem();
            this.loginPanel = new Panel();
            this.versionLabel = new Label();
            this.serverLabel = new Label();
            this.serverComboBox = new ComboBox();
            this.headerLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.userTextBox = new TextBox();
            this.userLabel = new Label();
            this.logoffButton = new Button();
            this.loginButton = new Button();
            this.logListView = new ListView();
            this.timeColumnHeader = new ColumnHeader();
            this.messageColumnHeader = new ColumnHeader();
            this.trayIcon = new NotifyIcon(this.components);
            this.trayMenu = new ContextMenuStrip(this.components);
            this.restoreMenuItem = new ToolStripMenuItem();
            this.loginMenuItem = new ToolStripMenuItem();
            this.logoffMenuItem = new ToolStripMenuItem();
            this.exitMenuItem = new ToolStripMenuItem();
            this.notificationsMenuItem = new ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.loginPanel.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            this.mainMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                this.shortcutMenuItem,
                this.optionsMenuItem,
                this.aboutMenuItem
            });
            this.mainMenuStrip.Location = new Point(0, 0);
            this.mainMenuStrip.Name = "menuStrip1";
            this.mainMenuStrip.Size = new Size(322, 24);
            this.mainMenuStrip.TabIndex = 1;
            this.mainMenuStrip.Text = "menuStrip1";
            this.shortcutMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.userShortcutMenuItem,
                this.allUsersShortcutMenuItem
            });
            this.shortcutMenuItem.Name = "shortcutMenuItem";
            this.shortcutMenuItem.Size = new Size(99, 20);
            this.shortcutMenuItem.Text = "ڥؽ؝ئٕٲޙ";
            this.shortcutMenuItem.Visible = false;
            this.userShortcutMenuItem.Name = "userShortcutMenuItem";
            this.userShortcutMenuItem.ShortcutKeys = Keys.F9;
            this.userShortcutMenuItem.Size = new Size(206, 22);
            this.userShortcutMenuItem.Text = "ئٕٲޙڙؖڥئۑۯދޏڙٕבٔޝۯړڙڢעڶٙڷٍٲؙ";
            this.userShortcutMenuItem.Click += new EventHandler(this.UserShortcut_Click);
            this.allUsersShortcutMenuItem.Name = "allUsersShortcutMenuItem";
            this.allUsersShortcutMenuItem.ShortcutKeys = Keys.F10;
            this.allUsersShortcutMenuItem.Size = new Size(206, 22);
            this.allUsersShortcutMenuItem.Text = "ٍٍٕڲݦߘߕޚݨڙؖڥئۑۯދޏڙٕבٔޝۯړڙڢעڶٙڷٍٲؙ";
            this.allUsersShortcutMenuItem.Click += new EventHandler(this.AllUsersShortcut_Click);
            this.optionsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.serverSelectionMenuItem,
                this.notificationsMenuItem
            });
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new Size(68, 20);
            this.optionsMenuItem.Text = "ۯؓפޙۯڸޙ";
            this.serverSelectionMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.manualServerMenuItem,
                this.automaticServerMenuItem
            });
            this.serverSelectionMenuItem.Name = "serverSelectionMenuItem";
            this.serverSelectionMenuItem.Size = new Size(137, 22);
            this.serverSelectionMenuItem.Text = "ۑۯړ۟ڙؚۯٻޑ";
            this.manualServerMenuItem.Checked = true;
            this.manualServerMenuItem.CheckOnClick = true;
            this.manualServerMenuItem.CheckState = CheckState.Checked;
            this.manualServerMenuItem.Name = "manualServerMenuItem";
            this.manualServerMenuItem.ShortcutKeys = Keys.F3;
            this.manualServerMenuItem.Size = new Size(192, 22);
            this.manualServerMenuItem.Text = "ڙٍٍٕڲݦߘߕޚݨؖۯׯݝޝמ";
            this.manualServerMenuItem.Click += new EventHandler(this.ManualServer_Click);
            this.automaticServerMenuItem.CheckOnClick = true;
            this.automaticServerMenuItem.Name = "automaticServerMenuItem";
            this.automaticServerMenuItem.ShortcutKeys = Keys.F4;
            this.automaticServerMenuItem.Size = new Size(192, 22);
            this.automaticServerMenuItem.Text = "ڙټڙ۴ޙݦߘߕޚݨؖۯׯݝޝמ";
            this.automaticServerMenuItem.Click += new EventHandler(this.AutomaticServer_Click);
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new Size(50, 20);
            this.aboutMenuItem.Text = "ݣݳޑ";
            this.aboutMenuItem.Click += new EventHandler(this.About_Click);
            this.loginPanel.Controls.Add(this.versionLabel);
            this.loginPanel.Controls.Add(this.serverLabel);
            this.loginPanel.Controls.Add(this.serverComboBox);
            this.loginPanel.Controls.Add(this.headerLabel);
            this.loginPanel.Controls.Add(this.passwordTextBox);
            this.loginPanel.Controls.Add(this.passwordLabel);
            this.loginPanel.Controls.Add(this.userTextBox);
            this.loginPanel.Controls.Add(this.userLabel);
            this.loginPanel.Controls.Add(this.logoffButton);
            this.loginPanel.Controls.Add(this.loginButton);
            this.loginPanel.Dock = DockStyle.Bottom;
            this.loginPanel.Location = new Point(0, 175);
            this.loginPanel.Name = "loginPanel";
            this.loginPanel.Size = new Size(322, 232);
            this.loginPanel.TabIndex = 2;
            this.versionLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.versionLabel.ForeColor = SystemColors.GrayText;
            this.versionLabel.Location = new Point(293, 9);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new Size(11, 13);
            this.versionLabel.TabIndex = 14;
            this.versionLabel.Text = "v.1.0";
            this.serverLabel.Location = new Point(8, 6);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new Size(50, 23);
            this.serverLabel.TabIndex = 13;
            this.serverLabel.Text = "ڙڲܔۤۯޙ۴ޙݦ:";
            this.serverLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.serverComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.serverComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.serverComboBox.FormattingEnabled = true;
            this.serverComboBox.Location = new Point(149, 6);
            this.serverComboBox.Name = "serverComboBox";
            this.serverComboBox.Size = new Size(161, 21);
            this.serverComboBox.TabIndex = 10;
            this.serverComboBox.SelectedIndexChanged += new EventHandler(this.UpdateLoginButton);
            this.serverComboBox.KeyDown += new KeyEventHandler(this.Input_KeyDown);
            this.headerLabel.Location = new Point(1, 1);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(322, 35);
            this.headerLabel.TabIndex = 11;
            this.headerLabel.Text = "ىۨت٩س ٩৳";
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.passwordTextBox.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.passwordTextBox.Location = new Point(50, 105);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '●';
            this.passwordTextBox.Size = new Size(260, 21);
            this.passwordTextBox.TabIndex = 15;
            this.passwordTextBox.TextChanged += new EventHandler(this.UpdateLoginButton);
            this.passwordTextBox.KeyDown += new KeyEventHandler(this.Input_KeyDown);
            this.passwordLabel.Location = new Point(-1, 105);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new Size(51, 21);
            this.passwordLabel.TabIndex = 16;
            this.passwordLabel.Text = "މ";
            this.passwordLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.userTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.userTextBox.CharacterCasing = CharacterCasing.Upper;
            this.userTextBox.Location = new Point(50, 62);
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new Size(260, 21);
            this.userTextBox.TabIndex = 17;
            this.userTextBox.TextChanged += new EventHandler(this.UpdateLoginButton);
            this.userTextBox.KeyDown += new KeyEventHandler(this.Input_KeyDown);
            this.userLabel.Location = new Point(-1, 62);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new Size(51, 21);
            this.userLabel.TabIndex = 18;
            this.userLabel.Text = "މݥߑ";
            this.userLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.logoffButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.logoffButton.Enabled = false;
            this.logoffButton.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.logoffButton.Image = Properties.Resources.LogoffButtonImage;
            this.logoffButton.Location = new Point(196, 146);
            this.logoffButton.Name = "logoffButton";
            this.logoffButton.Size = new Size(114, 32);
            this.logoffButton.TabIndex = 23;
            this.logoffButton.Text = "   ۯޙܔۯޘ";
            this.logoffButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.logoffButton.UseVisualStyleBackColor = true;
            this.logoffButton.Click += new EventHandler(this.Logoff_Click);
            this.loginButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.loginButton.Enabled = false;
            this.loginButton.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.loginButton.Image = Properties.Resources.LoginButtonImage;
            this.loginButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.loginButton.Location = new Point(196, 31);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new Size(114, 32);
            this.loginButton.TabIndex = 22;
            this.loginButton.Text = "   ئٕٲޙ";
            this.loginButton.TextAlign = ContentAlignment.MiddleRight;
            this.loginButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new EventHandler(this.Login_Click);
            this.logListView.Columns.AddRange(new ColumnHeader[]
            {
                this.timeColumnHeader,
                this.messageColumnHeader
            });
            this.logListView.Dock = DockStyle.Fill;
            this.logListView.HeaderStyle = ColumnHeaderStyle.None;
            this.logListView.HideSelection = false;
            this.logListView.Location = new Point(0, 24);
            this.logListView.Name = "logListView";
            this.logListView.Size = new Size(322, 151);
            this.logListView.TabIndex = 12;
            this.logListView.UseCompatibleStateImageBehavior = false;
            this.logListView.View = View.Details;
            this.logListView.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.LogListView_ColumnWidthChanging);
            this.logListView.SizeChanged += new EventHandler(this.ResizeMessageColumn);
            this.timeColumnHeader.Text = "";
            this.timeColumnHeader.Width = 60;
            this.messageColumnHeader.Text = "";
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Text = "ӥڙۉٛڙߕҗ";
            this.trayIcon.MouseDoubleClick += new MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            this.trayMenu.Items.AddRange(new ToolStripItem[]
            {
                this.restoreMenuItem,
                this.loginMenuItem,
                this.logoffMenuItem,
                this.exitMenuItem
            });
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new Size(154, 92);
            this.restoreMenuItem.Image = Properties.Resources.RestoreImage;
            this.restoreMenuItem.Name = "restoreMenuItem";
            this.restoreMenuItem.Size = new Size(153, 22);
            this.restoreMenuItem.Text = "ڙٍߑڲݦߘߕޚݨ";
            this.restoreMenuItem.Click += new EventHandler(this.Restore_Click);
            this.loginMenuItem.Enabled = false;
            this.loginMenuItem.Image = Properties.Resources.LoginImage;
            this.loginMenuItem.Name = "loginMenuItem";
            this.loginMenuItem.Size = new Size(153, 22);
            this.loginMenuItem.Text = "ئٕٲޙ";
            this.loginMenuItem.Click += new EventHandler(this.Login_Click);
            this.logoffMenuItem.Enabled = false;
            this.logoffMenuItem.Image = Properties.Resources.LogoffImage;
            this.logoffMenuItem.Name = "logoffMenuItem";
            this.logoffMenuItem.Size = new Size(153, 22);
            this.logoffMenuItem.Text = "ڳۯޙٕ";
            this.logoffMenuItem.Click += new EventHandler(this.Logoff_Click);
            this.exitMenuItem.Image = Properties.Resources.ExitImage;
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new Size(153, 22);
            this.exitMenuItem.Text = "ޝټޙ";
            this.exitMenuItem.Click += new EventHandler(this.Exit_Click);
            this.notificationsMenuItem.CheckOnClick = true;
            this.notificationsMenuItem.Name = "notificationsMenuItem";
            this.notificationsMenuItem.Size = new Size(192, 22);
            this.notificationsMenuItem.Text = "ٶښٶ܁۴ޙۯ";
            this.notificationsMenuItem.CheckedChanged += new EventHandler(this.Notifications_CheckedChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(322, 407);
            this.Controls.Add(this.logListView);
            this.Controls.Add(this.loginPanel);
            this.Controls.Add(this.mainMenuStrip);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mainMenuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.MainForm_Load);
            this.Resize += new EventHandler(this.MainForm_Resize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.loginPanel.ResumeLayout(false);
            this.loginPanel.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
