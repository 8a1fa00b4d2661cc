namespace FishEyeNormalizer
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings1 : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings1 defaultInstance = ((Settings1)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1())));

        public static Settings1 Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int fixValue
        {
            get
            {
                return ((int)(this["fixValue"]));
            }
            set
            {
                this["fixValue"] = value;
            }
        }
    }
}
