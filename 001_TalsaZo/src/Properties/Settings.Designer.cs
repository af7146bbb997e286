namespace TalsaZo.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1,1433")]
        public string SqlServer {
            get { return ((string)(this["SqlServer"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("talsazo")]
        public string SqlUserId {
            get { return ((string)(this["SqlUserId"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("talsazo")]
        public string SqlPassword {
            get { return ((string)(this["SqlPassword"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("tz_velnovio_")]
        public string SqlServerDatabasePrefix {
            get { return ((string)(this["SqlServerDatabasePrefix"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1,1433")]
        public string WebSiteSqlServer {
            get { return ((string)(this["WebSiteSqlServer"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("elvavel_ChilliWebSite01")]
        public string WebSiteDatabase {
            get { return ((string)(this["WebSiteDatabase"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TuitionFeesRequiredForInvoicing {
            get { return ((bool)(this["TuitionFeesRequiredForInvoicing"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string SmtpServer {
            get { return ((string)(this["SmtpServer"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2525")]
        public int SmtpPort {
            get { return ((int)(this["SmtpPort"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8025/api/sendsms")]
        public string SmsGatewayUrl {
            get { return ((string)(this["SmsGatewayUrl"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("talsazo")]
        public string SmsGatewayUser {
            get { return ((string)(this["SmsGatewayUser"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("talsazo")]
        public string SmsGatewayPassword {
            get { return ((string)(this["SmsGatewayPassword"])); }
        }
    }
}
