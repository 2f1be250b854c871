using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
namespace App
{
	/// <summary>
	/// Logs the user in to the portal of the chosen provider and keeps that session: while it
	/// lives a timer asks the portal about it, and a dropped session is reported and, when renewal
	/// is on and the provider allows it, logged in again with the same password. Every change of
	/// state is raised through StatusChanged, from the timer's thread as well.
	/// </summary>
	public sealed class SessionMonitor
	{
		private readonly bool renew;
		private readonly string portalAddress;
		private readonly int checkInterval;
		private readonly Timer timer;
		private MirrorEntry entry;
		private string password;

		/// <summary>
		/// The appSettings PortalAddress, when set, is asked instead of the entry's host;
		/// CheckInterval is the time between checks in milliseconds.
		/// </summary>
		public SessionMonitor(bool renew)
		{
			this.renew = renew;
			Client = new Client();
			Mirrors = new MirrorList();
			portalAddress = ConfigurationManager.AppSettings["PortalAddress"];
			checkInterval = int.Parse(ConfigurationManager.AppSettings["CheckInterval"] ?? "60000");
			timer = new Timer(CheckSession);
		}

		public Client Client { get; }

		public MirrorList Mirrors { get; }

		public SessionState State { get; private set; }

		public event StatusMessageHandler StatusChanged;

		/// <summary>
		/// Logs in to the selected entry, or in automatic mode to the one of MirrorEntry's
		/// defaults. On success the user's choices are saved and the checks begin.
		/// </summary>
		public bool TryLogin(string password)
		{
			entry = Client.AutomaticServer ? new MirrorEntry(MirrorList.Automatic, MirrorList.Automatic) : Mirrors.Selected;
			SetState(SessionState.Connecting, "Connecting to " + entry);
			if (!Login(password))
			{
				return false;
			}
			this.password = password;
			Client.Save();
			timer.Change(checkInterval, checkInterval);
			return true;
		}

		public bool Logoff()
		{
			try
			{
				if (Send("logout", "") != HttpStatusCode.OK)
				{
					SetState(SessionState.Error, "The portal did not log off");
					return false;
				}
			}
			catch (Exception e)
			{
				SetState(SessionState.Error, e.Message);
				return false;
			}
			timer.Change(Timeout.Infinite, Timeout.Infinite);
			SetState(SessionState.Stopped, "Logged off from " + entry);
			return true;
		}

		private bool Login(string password)
		{
			try
			{
				string form = "user=" + Uri.EscapeDataString(Client.UserName) + "&password=" + Uri.EscapeDataString(password);
				if (Send("login", form) == HttpStatusCode.OK)
				{
					SetState(SessionState.Connected, "Logged in to " + entry);
					return true;
				}
				SetState(SessionState.Error, "The portal refused the login");
			}
			catch (Exception e)
			{
				SetState(SessionState.Error, e.Message);
			}
			return false;
		}

		/// <summary>
		/// A check that finds the timer busy with the last one is skipped. A failed new login is
		/// tried again at the next check.
		/// </summary>
		private void CheckSession(object state)
		{
			if (!Monitor.TryEnter(timer))
			{
				return;
			}
			try
			{
				if (IsAlive())
				{
					return;
				}
				if (State == SessionState.Connected)
				{
					SetState(SessionState.Disconnected, "The portal dropped the session");
				}
				if (renew && entry.CanRenew)
				{
					SetState(SessionState.Reconnecting, "Logging in again to " + entry);
					Login(password);
				}
				else
				{
					timer.Change(Timeout.Infinite, Timeout.Infinite);
				}
			}
			finally
			{
				Monitor.Exit(timer);
			}
		}

		private bool IsAlive()
		{
			try
			{
				return Send("status", null) == HttpStatusCode.OK;
			}
			catch (WebException)
			{
				return false;
			}
		}

		/// <summary>
		/// GET when form is null, else POST of the form. The status code comes back for every
		/// answer of the portal; only a failure to reach it throws.
		/// </summary>
		private HttpStatusCode Send(string path, string form)
		{
			string address = string.IsNullOrEmpty(portalAddress) ? (entry.UseHttps ? "https://" : "http://") + entry.Host : portalAddress.TrimEnd('/');
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address + "/" + path);
			if (form != null)
			{
				byte[] body = Encoding.UTF8.GetBytes(form);
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.ContentLength = body.Length;
				using (Stream stream = request.GetRequestStream())
				{
					stream.Write(body, 0, body.Length);
				}
			}
			try
			{
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					return response.StatusCode;
				}
			}
			catch (WebException e) when (e.Response is HttpWebResponse)
			{
				using (HttpWebResponse response = (HttpWebResponse)e.Response)
				{
					return response.StatusCode;
				}
			}
		}

		private void SetState(SessionState state, string message)
		{
			State = state;
			StatusChanged?.Invoke(state, message);
		}
	}
}
