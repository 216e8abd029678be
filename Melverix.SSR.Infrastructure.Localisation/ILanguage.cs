/*
 * Contract each language class fulfils: a resource manager and culture for lookups, two localized
 * strings, and a flag marking the fallback language.
 */
using System.ComponentModel;
using System.Resources;
using System.Globalization;

namespace Melverix.SSR.Infrastructure.Localisation {
	public interface ILanguage {
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		ResourceManager ResourceManager {
			get;
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		CultureInfo Culture {
			get;
		}
		
		string BackgroundWorkerView {
			get;
		}
		
		string BackgroundWorkerView_LabelNotice {
			get;
		}
		
		bool IsDefault {
			get;
		}
	}
}
