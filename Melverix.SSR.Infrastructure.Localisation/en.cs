/*
 * English language: lazily builds a resource manager over the
 * "Melverix.SSR.Infrastructure.Localisation.en" resources in its own assembly and a culture for
 * "en", then reads the two strings through them. IsDefault is false, so Language.Current only uses
 * it when it is assigned explicitly.
 */
namespace Melverix.SSR.Infrastructure.Localisation {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class en : ILanguage {
		
		private global::System.Resources.ResourceManager resourceMan;
		
		private global::System.Globalization.CultureInfo resourceCulture;
		
		public en() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Resources.ResourceManager ResourceManager {
			get {
				if ((resourceMan == null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melverix.SSR.Infrastructure.Localisation.en", typeof(en).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public global::System.Globalization.CultureInfo Culture {
			get {
				if ((resourceCulture == null)) {
					global::System.Globalization.CultureInfo temp = new global::System.Globalization.CultureInfo("en");
					resourceCulture = temp;
				}
				return resourceCulture;
			}
		}
		
		public string BackgroundWorkerView {
			get {
				// Passes the field, not Culture: it stays null until Culture or ToString has run,
				// and a null culture makes ResourceManager look up by the thread's current UI
				// culture.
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
				return false;
			}
		}
		
		/// <summary>
		/// Reading Culture here also fills resourceCulture.
		/// </summary>
		public override string ToString() {
			return Culture.Name;
		}
	}
}
