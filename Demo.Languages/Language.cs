using System;
using System.Collections.Generic;
using System.Reflection;

namespace Demo.Languages {
	public class Language {
		/// <summary>
		/// One static field behind the instance property Current, so every Language instance
		/// (such as the one in a window's resources) shares the current language.
		/// </summary>
		private static ILanguage _Language;
		public ILanguage Current {
			get {
				return _Language;
			}
			set {
				_Language = value;
			}
		}

		/// <summary>
		/// Creates a new instance of every exported class of this assembly that implements ILanguage.
		/// </summary>
		public static List<ILanguage> GetLanguages() {
			var result = new List<ILanguage>();
			foreach (var type in Assembly.GetExecutingAssembly().GetExportedTypes()) {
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
