using System;
using System.Linq;
using System.Windows.Forms;
namespace App
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			string message = CheckArguments(args);
			if (message != null)
			{
				MessageBox.Show(message, Application.ProductName);
				return;
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Parses the arguments with the "-" prefix: gives the usage for -h or -?, the errors with
		/// their causes, or null when the program may start.
		/// </summary>
		internal static string CheckArguments(string[] args)
		{
			CommandLineParser<HelpOptions> parser = new CommandLineParser<HelpOptions>(args, new string[] { "-" });
			HelpOptions options = parser.Parse();
			if (options.ShowHelp)
			{
				return parser.BuildUsage(Application.ProductName);
			}
			if (parser.Errors.Count == 0)
			{
				return null;
			}
			return string.Join(Environment.NewLine, parser.Errors.Select((Exception e) => e.InnerException == null ? e.Message : e.Message + " " + e.InnerException.Message));
		}
	}
}
