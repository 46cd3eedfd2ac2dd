namespace Model.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [SpecialSetting(SpecialSetting.ConnectionString), ApplicationScopedSetting, DefaultSettingValue("Data Source=PRIBEVIO\\SQLEXPRESS;Initial Catalog=sq_club;Integrated Security=True"), DebuggerNonUserCode]
        public string sq_clubConnectionString
        {
            get
            {
                return (string) this["sq_clubConnectionString"];
            }
        }
    }
}
