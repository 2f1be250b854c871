using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Portal;
using Xunit;

namespace App.Tests
{
	public class MainFormTests
	{
		private const string User = "ALICE";
		private const string Password = "secret";

		/// <summary>
		/// The long default lifetime keeps a session alive for a whole test; the drop test passes 1
		/// second so that it lapses.
		/// </summary>
		private static PortalStandIn StartPortal(double lifetimeSeconds = 300)
		{
			return new PortalStandIn("http://127.0.0.1:18731/", User, Password, TimeSpan.FromSeconds(lifetimeSeconds));
		}

		/// <summary>
		/// DoEvents handles the messages queued by Show before the test reads or clicks any
		/// control.
		/// </summary>
		private static MainForm Open()
		{
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		private static T Get<T>(object owner, string name)
		{
			// Fields are looked up by their exact name; after a rename GetField returns null and
			// GetValue throws NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private static SessionState State(MainForm form)
		{
			return Get<SessionMonitor>(form, "sessionMonitor").State;
		}

		private static string[] Log(MainForm form)
		{
			// Takes the second column of each log row, in list order; the drop test reverses it to
			// read oldest first.
			return Get<ListView>(form, "logListView").Items.Cast<ListViewItem>().Select((ListViewItem item) => item.SubItems[1].Text).ToArray();
		}

		private static bool WaitFor(Func<bool> condition, double seconds = 10)
		{
			// Polls every 20 ms while pumping messages, then checks once more, so a condition met
			// at the deadline still counts; a condition that is never met makes this a one-second
			// pause.
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition() && watch.Elapsed.TotalSeconds < seconds)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return condition();
		}

		/// <summary>
		/// Manual mode with the third server of the list, which the provider lets renew.
		/// </summary>
		private static void FillIn(MainForm form, string password)
		{
			// Manual mode goes first, because automatic mode disables the server list.
			Get<ToolStripMenuItem>(form, "manualServerMenuItem").PerformClick();
			Get<ComboBox>(form, "serverComboBox").SelectedIndex = 2;
			Get<TextBox>(form, "userTextBox").Text = User;
			Get<TextBox>(form, "passwordTextBox").Text = password;
		}

		private static void LogOff(MainForm form)
		{
			Get<Button>(form, "logoffButton").PerformClick();
			WaitFor(() => false, 1);
		}

		[Fact]
		public void LoginWithTheRightPasswordConnects()
		{
			using (StartPortal())
			using (MainForm form = Open())
			{
				FillIn(form, Password);
				Get<ComboBox>(form, "serverComboBox").SelectedIndex = 1;
				Get<Button>(form, "loginButton").PerformClick();
				// PerformClick runs the whole login before it returns, so the state is read
				// without waiting.
				Assert.Equal(SessionState.Connected, State(form));
				Assert.Contains(new MirrorList().GetServers()[1].Descr, Log(form)[0]);
				Assert.False(Get<Button>(form, "loginButton").Enabled);
				Assert.True(Get<Button>(form, "logoffButton").Enabled);
				Get<ToolStripMenuItem>(form, "restoreMenuItem").PerformClick();
				Get<TextBox>(form, "passwordTextBox").Text = Password;
				Assert.False(Get<Button>(form, "loginButton").Enabled);
				LogOff(form);
			}
			// The successful login saved the user and the server choice, so the new window shows
			// them.
			using (MainForm form = Open())
			{
				Assert.Equal(User, Get<TextBox>(form, "userTextBox").Text);
				Assert.Equal(1, Get<ComboBox>(form, "serverComboBox").SelectedIndex);
			}
		}

		[Fact]
		public void AWrongPasswordIsAnErrorAndTheButtonsStay()
		{
			using (StartPortal())
			using (MainForm form = Open())
			{
				FillIn(form, "wrong");
				Get<Button>(form, "loginButton").PerformClick();
				Assert.Equal(SessionState.Error, State(form));
				Assert.True(Get<Button>(form, "loginButton").Enabled);
				Assert.False(Get<Button>(form, "logoffButton").Enabled);
			}
		}

		[Fact]
		public void LoginNeedsAPasswordAndAServer()
		{
			using (MainForm form = Open())
			{
				FillIn(form, "");
				Assert.False(Get<Button>(form, "loginButton").Enabled);
				Get<TextBox>(form, "passwordTextBox").Text = Password;
				Assert.True(Get<Button>(form, "loginButton").Enabled);
				Get<ComboBox>(form, "serverComboBox").SelectedIndex = -1;
				Assert.False(Get<Button>(form, "loginButton").Enabled);
			}
		}

		[Fact]
		public void LogoffStopsTheSession()
		{
			using (StartPortal())
			using (MainForm form = Open())
			{
				FillIn(form, Password);
				Get<Button>(form, "loginButton").PerformClick();
				Get<Button>(form, "logoffButton").PerformClick();
				Assert.Equal(SessionState.Stopped, State(form));
				Assert.True(Get<Button>(form, "loginButton").Enabled);
				Assert.False(Get<Button>(form, "logoffButton").Enabled);
			}
		}

		[Fact]
		public void ADroppedSessionIsReportedAndLoggedInAgain()
		{
			using (StartPortal(1))
			using (MainForm form = Open())
			{
				FillIn(form, Password);
				Get<Button>(form, "loginButton").PerformClick();
				// The check interval comes from the CheckInterval setting; at its 60000 ms
				// default, the first check would fall after these 10 seconds.
				Assert.True(WaitFor(() => Log(form).Length >= 5));
				Assert.True(WaitFor(() => State(form) == SessionState.Connected));
				string[] log = Log(form).Reverse().ToArray();
				Assert.Collection(log.Take(5),
					m => Assert.StartsWith("Connecting", m),
					m => Assert.StartsWith("Logged in", m),
					m => Assert.Contains("dropped", m),
					m => Assert.StartsWith("Logging in again", m),
					m => Assert.StartsWith("Logged in", m));
				LogOff(form);
			}
		}

		/// <summary>
		/// Each resize redraws the tray icon; an icon handle left behind shows as memory that a
		/// collection does not give back.
		/// </summary>
		[Fact]
		public void ResizingTheWindowKeepsNoIconHandles()
		{
			using (MainForm form = Open())
			{
				Process process = Process.GetCurrentProcess();
				Func<long> resize = delegate
				{
					// The steps alternate +1 and -1, so the height ends where it started;
					// collecting and running finalizers leaves only memory that is still held.
					for (int i = 0; i < 5000; i++)
					{
						form.Height += i % 2 == 0 ? 1 : -1;
						if (i % 10 == 0)
						{
							Application.DoEvents();
						}
					}
					GC.Collect();
					GC.WaitForPendingFinalizers();
					process.Refresh();
					return process.WorkingSet64;
				};
				long before = resize();
				// The first run is a warm-up; the second may grow the working set by at most 3L <<
				// 20, which is 3,145,728 bytes, and any shrink passes.
				Assert.InRange(resize() - before, long.MinValue, 3L << 20);
			}
		}

		[Fact]
		public void TheOptionsComeBackInANewWindow()
		{
			bool notifications;
			using (MainForm form = Open())
			{
				Get<ToolStripMenuItem>(form, "automaticServerMenuItem").PerformClick();
				ToolStripMenuItem item = Get<ToolStripMenuItem>(form, "notificationsMenuItem");
				item.PerformClick();
				// Read after the click, because the starting state comes from the saved setting.
				notifications = item.Checked;
			}
			using (MainForm form = Open())
			{
				Assert.True(Get<ToolStripMenuItem>(form, "automaticServerMenuItem").Checked);
				Assert.False(Get<ComboBox>(form, "serverComboBox").Enabled);
				Assert.Equal(notifications, Get<ToolStripMenuItem>(form, "notificationsMenuItem").Checked);
				Get<ToolStripMenuItem>(form, "manualServerMenuItem").PerformClick();
			}
			using (MainForm form = Open())
			{
				Assert.False(Get<ToolStripMenuItem>(form, "automaticServerMenuItem").Checked);
				Assert.True(Get<ComboBox>(form, "serverComboBox").Enabled);
			}
		}

		[Fact]
		public void AboutShowsTheVersionAndCopyrightAndOkCloses()
		{
			string version = null, copyright = null;
			bool stayedOpen = false;
			using (MainForm form = Open())
			using (Timer timer = new Timer { Interval = 100 })
			{
				// Ticks run only while PerformClick is still inside the About window's loop. The
				// first tick that finds the window reads both labels and clicks OK; any later tick
				// that still finds it records this and closes the window, so the test cannot hang.
				timer.Tick += delegate
				{
					AboutForm about = Application.OpenForms.OfType<AboutForm>().FirstOrDefault();
					if (about == null)
					{
						return;
					}
					if (version != null)
					{
						stayedOpen = true;
						about.Close();
						return;
					}
					version = Get<Label>(about, "versionLabel").Text;
					copyright = Get<Label>(about, "copyrightLabel").Text;
					Get<Button>(about, "okButton").PerformClick();
				};
				timer.Start();
				Get<ToolStripMenuItem>(form, "aboutMenuItem").PerformClick();
			}
			Assembly assembly = typeof(MainForm).Assembly;
			// The label holds the full four-part version, not the short form from Client.Version.
			Assert.Equal(assembly.GetName().Version.ToString(), version);
			Assert.Equal(assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, copyright);
			Assert.False(stayedOpen);
		}

		[Fact]
		public void F9WritesAStartupShortcut()
		{
			string target = Path.GetFileName(Application.ExecutablePath);
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), Path.GetFileNameWithoutExtension(target) + ".lnk");
			File.Delete(path);
			using (MainForm form = Open())
			{
				Get<ToolStripMenuItem>(form, "userShortcutMenuItem").PerformClick();
			}
			byte[] bytes = File.ReadAllBytes(path);
			File.Delete(path);
			// The first 20 bytes are the ones ShellLink.Save writes first: the 4-byte header size,
			// then the link class id in Guid.ToByteArray order.
			Assert.Equal(new byte[] { 0x4C, 0, 0, 0, 0x01, 0x14, 0x02, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46 }, bytes.Take(20));
			// The full executable path sits in the UTF-16 data after the 76-byte header, while the
			// shortcut file is named only after the executable.
			Assert.Contains(Application.ExecutablePath, System.Text.Encoding.Unicode.GetString(bytes, 76, bytes.Length - 76));
		}
	}
}
