using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		public static Settings Default
		{
			get
			{
				return Settings.defaultInstance;
			}
		}
		public Settings()
		{
		}
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
	}
}
