using System.Configuration;
namespace App
{
	/// <summary>
	/// The user's choices, kept in the per-user settings store: Save writes them, and a new Client
	/// reads them back, also at the next start.
	/// </summary>
	public sealed class Client : ApplicationSettingsBase
	{
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UserName
		{
			get { return (string)this[nameof(UserName)]; }
			set { this[nameof(UserName)] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue(MirrorList.Automatic)]
		public string ServerName
		{
			get { return (string)this[nameof(ServerName)]; }
			set { this[nameof(ServerName)] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool AutomaticServer
		{
			get { return (bool)this[nameof(AutomaticServer)]; }
			set { this[nameof(AutomaticServer)] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool ShowNotifications
		{
			get { return (bool)this[nameof(ShowNotifications)]; }
			set { this[nameof(ShowNotifications)] = value; }
		}

		/// <summary>
		/// "v." and the major and minor parts of the assembly version, e.g. "v.1.0".
		/// </summary>
		public string Version
		{
			get { return "v." + typeof(Client).Assembly.GetName().Version.ToString(2); }
		}
	}
}
