/*
 * Finds language classes by reflection and holds the one in use, with Current falling back to the
 * first instance whose IsDefault is true.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Melverix.SSR.Infrastructure.Localisation {
	public class Language {
		private static ILanguage _Language;
		public static ILanguage Current {
			get {
				// While no default exists or after null is assigned, _Language stays null, so
				// every read re-scans and returns null.
				if (_Language == null) {
					var languages = GetLanguages();
					for (int i = 0; i < languages.Count; i++) {
						if (languages[i].IsDefault) {
							_Language = languages[i];
							return _Language;
						}
					}
				}
				return _Language;
			}
			set {
				_Language = value;
			}
		}
	
		/// <summary>
		/// This and Culture read through Current, so they need a language to be set or found as
		/// default.
		/// </summary>
		public static System.Resources.ResourceManager ResourceManager {
			get {
				return Current.ResourceManager;
			}
		}
	
		public static System.Globalization.CultureInfo Culture {
			get {
				return Current.Culture;
			}
		}
	
		public static List<ILanguage> GetLanguages() {
			var result = new List<ILanguage>();
			var exportedTypes = Assembly.GetExecutingAssembly().GetExportedTypes();
			foreach (var type in exportedTypes) {
				// Matches by interface name; a class needs a public parameterless constructor, and
				// one that fails to construct is skipped silently.
				if (type.IsClass && type.GetInterface(@"ILanguage") != null) {
					try {
						ILanguage language = Activator.CreateInstance(type) as ILanguage;
						if (language != null) {
							result.Add(language);
						}
					} catch (Exception) {
					}
				}
			}
			return result;
		}
	}
}
