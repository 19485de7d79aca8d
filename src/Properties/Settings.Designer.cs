namespace SyreLor.OrderEntry.Properties {


	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
		
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
		
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://orders.example/accountservice/account.asmx")]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		public string AlsaNo_com_garneto_zenvaren_account_OXAccountService {
			get {
				return ((string)(this["AlsaNo_com_garneto_zenvaren_account_OXAccountService"]));
			}
		}
		
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://orders.example/accountservice/order.asmx")]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		public string AlsaNo_com_garneto_zenvaren_order_OXServiceOrder {
			get {
				return ((string)(this["AlsaNo_com_garneto_zenvaren_order_OXServiceOrder"]));
			}
		}
		
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://orders.example/accountservice/advancedorder.asmx")]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		public string AlsaNo_com_garneto_zenvaren_advancedorder_AdvancedOrder {
			get {
				return ((string)(this["AlsaNo_com_garneto_zenvaren_advancedorder_AdvancedOrder"]));
			}
		}
	}
}
