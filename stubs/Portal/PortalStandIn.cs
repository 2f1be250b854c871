using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
namespace Portal
{
	/// <summary>
	/// Stand-in for the access provider's captive portal, which can't be had here. It serves the
	/// portal protocol that SessionMonitor speaks, for one user and password:
	/// POST /login (form: user, password) gives 200 and starts the session, 403 for other
	/// credentials; POST /logout gives 200 and ends it; GET /status gives 200 while the session
	/// lives and 401 once it has ended or lapsed, the set lifetime after the login.
	/// </summary>
	public sealed class PortalStandIn : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly string user;
		private readonly string password;
		private readonly TimeSpan lifetime;
		private DateTime? loggedInAt;

		public PortalStandIn(string prefix, string user, string password, TimeSpan lifetime)
		{
			this.user = user;
			this.password = password;
			this.lifetime = lifetime;
			listener.Prefixes.Add(prefix);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Arguments: user, password, session lifetime in seconds, and optionally the prefix to
		/// listen on (http://127.0.0.1:8731/ by default). Serves until the process is stopped.
		/// </summary>
		public static void Main(string[] args)
		{
			string prefix = args.Length > 3 ? args[3] : "http://127.0.0.1:8731/";
			new PortalStandIn(prefix, args[0], args[1], TimeSpan.FromSeconds(int.Parse(args[2])));
			Console.WriteLine("Portal stand-in on {0}: user {1}, password {2}, sessions last {3} s", prefix, args[0], args[1], args[2]);
			Thread.Sleep(Timeout.Infinite);
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				context.Response.StatusCode = Answer(context.Request);
				context.Response.Close();
			}
		}

		private int Answer(HttpListenerRequest request)
		{
			lock (listener)
			{
				switch (request.HttpMethod + " " + request.Url.AbsolutePath)
				{
					case "POST /login":
						string form = new StreamReader(request.InputStream).ReadToEnd();
						ILookup<string, string> fields = form.Split('&').Select((string field) => field.Split(new[] { '=' }, 2)).ToLookup((string[] pair) => Decode(pair[0]), (string[] pair) => pair.Length > 1 ? Decode(pair[1]) : "");
						if (fields["user"].FirstOrDefault() != user || fields["password"].FirstOrDefault() != password)
						{
							return 403;
						}
						loggedInAt = DateTime.UtcNow;
						return 200;
					case "POST /logout":
						loggedInAt = null;
						return 200;
					case "GET /status":
						return loggedInAt.HasValue && DateTime.UtcNow - loggedInAt.Value < lifetime ? 200 : 401;
					default:
						return 404;
				}
			}
		}

		private static string Decode(string value)
		{
			return Uri.UnescapeDataString(value.Replace('+', ' '));
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
