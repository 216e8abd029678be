/*
 * Simplified Chinese language, built like en but over the
 * "Melverix.SSR.Infrastructure.Localisation.zh-Hans" resources and the "zh-Hans" culture.
 * IsDefault returns true, so Language.Current picks it when no language has been assigned,
 * provided the scan meets no earlier default.
 */
namespace Melverix.SSR.Infrastructure.Localisation {

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class zh_Hans : ILanguage {

		private global::System.Resources.ResourceManager resourceMan;

		private global::System.Globalization.CultureInfo resourceCulture;

		public zh_Hans() {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Resources.ResourceManager ResourceManager {
			get {
				if ((resourceMan == null)) {
					// The base name uses a hyphen where the class name has an underscore, because
					// it must match the embedded resource name, not the type.
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melverix.SSR.Infrastructure.Localisation.zh-Hans", typeof(zh_Hans).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public global::System.Globalization.CultureInfo Culture {
			get {
				if ((resourceCulture == null)) {
					global::System.Globalization.CultureInfo temp = new global::System.Globalization.CultureInfo("zh-Hans");
					resourceCulture = temp;
				}
				return resourceCulture;
			}
		}
		
		public string BackgroundWorkerView {
			get {
				// As in en, resourceCulture is null until Culture is first read, so lookups before
				// that follow the current UI culture.
				return ResourceManager.GetString("BackgroundWorkerView", resourceCulture);
			}
		}
		
		public string BackgroundWorkerView_LabelNotice {
			get {
				return ResourceManager.GetString("BackgroundWorkerView_LabelNotice", resourceCulture);
			}
		}
		
		public bool IsDefault {
			get {
				return true;
			}
		}
		
		public override string ToString() {
			return Culture.Name;
		}
	}
}
