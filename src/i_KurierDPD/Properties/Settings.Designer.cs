namespace i_KurierDPD.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://dpdservices.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices")]
        public string DPDPackageObjServicesService {
            get {
                return ((string)(this["DPDPackageObjServicesService"]));
            }
            set {
                this["DPDPackageObjServicesService"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://dpdservices.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices")]
        public string i_KurierDPD_pl_com_dpd_dpdservices_DPDPackageObjServicesService {
            get {
                return ((string)(this["i_KurierDPD_pl_com_dpd_dpdservices_DPDPackageObjServicesService"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A4")]
        public string FormatWydrukuEtykiety {
            get {
                return ((string)(this["FormatWydrukuEtykiety"]));
            }
            set {
                this["FormatWydrukuEtykiety"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A4")]
        public string FormatWydrukuPotwierdzenia {
            get {
                return ((string)(this["FormatWydrukuPotwierdzenia"]));
            }
            set {
                this["FormatWydrukuPotwierdzenia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int IleKopiiWydrukuEtykiety {
            get {
                return ((int)(this["IleKopiiWydrukuEtykiety"]));
            }
            set {
                this["IleKopiiWydrukuEtykiety"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyDodacNazweWysylajacegoJakoNadawce {
            get {
                return ((bool)(this["CzyDodacNazweWysylajacegoJakoNadawce"]));
            }
            set {
                this["CzyDodacNazweWysylajacegoJakoNadawce"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CzyPytacoWydrukWydrukPrzesylkiPoZapisie {
            get {
                return ((bool)(this["CzyPytacoWydrukWydrukPrzesylkiPoZapisie"]));
            }
            set {
                this["CzyPytacoWydrukWydrukPrzesylkiPoZapisie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyWydrukPrzesylkiPoZapisie {
            get {
                return ((bool)(this["CzyWydrukPrzesylkiPoZapisie"]));
            }
            set {
                this["CzyWydrukPrzesylkiPoZapisie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CzyInformowacONumerzePrzesylki {
            get {
                return ((bool)(this["CzyInformowacONumerzePrzesylki"]));
            }
            set {
                this["CzyInformowacONumerzePrzesylki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Paczki_AutoDodawanie_Checked {
            get {
                return ((bool)(this["Paczki_AutoDodawanie_Checked"]));
            }
            set {
                this["Paczki_AutoDodawanie_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Towar")]
        public string Paczka_Zawartosc_Tekst {
            get {
                return ((string)(this["Paczka_Zawartosc_Tekst"]));
            }
            set {
                this["Paczka_Zawartosc_Tekst"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal Paczka_Waga_Wartosc {
            get {
                return ((decimal)(this["Paczka_Waga_Wartosc"]));
            }
            set {
                this["Paczka_Waga_Wartosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Paczka_Wymiary_Checked {
            get {
                return ((bool)(this["Paczka_Wymiary_Checked"]));
            }
            set {
                this["Paczka_Wymiary_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal Paczka_Size_X_Wartosc {
            get {
                return ((decimal)(this["Paczka_Size_X_Wartosc"]));
            }
            set {
                this["Paczka_Size_X_Wartosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal Paczka_Size_Y_Wartosc {
            get {
                return ((decimal)(this["Paczka_Size_Y_Wartosc"]));
            }
            set {
                this["Paczka_Size_Y_Wartosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal Paczka_Size_Z_Wartosc {
            get {
                return ((decimal)(this["Paczka_Size_Z_Wartosc"]));
            }
            set {
                this["Paczka_Size_Z_Wartosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Uslugi_WartoscDeklarowana_Wartosc {
            get {
                return ((decimal)(this["Uslugi_WartoscDeklarowana_Wartosc"]));
            }
            set {
                this["Uslugi_WartoscDeklarowana_Wartosc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_Przesylka_Wartosciowa_Checked {
            get {
                return ((bool)(this["Uslugi_Przesylka_Wartosciowa_Checked"]));
            }
            set {
                this["Uslugi_Przesylka_Wartosciowa_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_COD_Checked {
            get {
                return ((bool)(this["Uslugi_COD_Checked"]));
            }
            set {
                this["Uslugi_COD_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_CUD_Checked {
            get {
                return ((bool)(this["Uslugi_CUD_Checked"]));
            }
            set {
                this["Uslugi_CUD_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_ROD_Checked {
            get {
                return ((bool)(this["Uslugi_ROD_Checked"]));
            }
            set {
                this["Uslugi_ROD_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_DOX_Checked {
            get {
                return ((bool)(this["Uslugi_DOX_Checked"]));
            }
            set {
                this["Uslugi_DOX_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_DoRakWlasnych_Checked {
            get {
                return ((bool)(this["Uslugi_DoRakWlasnych_Checked"]));
            }
            set {
                this["Uslugi_DoRakWlasnych_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_AdresPrywatny_Checked {
            get {
                return ((bool)(this["Uslugi_AdresPrywatny_Checked"]));
            }
            set {
                this["Uslugi_AdresPrywatny_Checked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Uslugi_OdbiorWlasny_Checked {
            get {
                return ((bool)(this["Uslugi_OdbiorWlasny_Checked"]));
            }
            set {
                this["Uslugi_OdbiorWlasny_Checked"] = value;
            }
        }
    }
}
