namespace VELROVO.ExcelBeamerBrowser.Properties
{
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed partial class Settings
		: System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[System.Configuration.ApplicationScopedSetting]
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Configuration.DefaultSettingValue("True")]
		public bool ShowUIAndActAsServer
		{
			get { return ((bool)(this["ShowUIAndActAsServer"])); }
		}

		[System.Configuration.ApplicationScopedSetting]
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Configuration.DefaultSettingValue("0")]
		public double MarginToRemoveFromRight
		{
			get { return ((double)(this["MarginToRemoveFromRight"])); }
		}

		[System.Configuration.ApplicationScopedSetting]
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Configuration.DefaultSettingValue("0")]
		public double MarginToRemoveFromBottom
		{
			get { return ((double)(this["MarginToRemoveFromBottom"])); }
		}
	}
}
