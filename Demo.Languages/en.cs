/*
 * Gives English text by reading the "Message" resource with an explicit "en" culture, so the
 * lookup does not follow the thread's UI culture.
 */
namespace Demo.Languages {
	/// <summary>
	/// Resource-backed ILanguage for English.
	/// </summary>
	public class en : ILanguage {
		private readonly System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("Demo.Languages.en", typeof(en).Assembly);

		private readonly System.Globalization.CultureInfo resourceCulture = new System.Globalization.CultureInfo("en");

		public string Message {
			get {
				return resourceMan.GetString("Message", resourceCulture);
			}
		}

		/// <summary>
		/// Returns "en", the name that language lists and tests match on.
		/// </summary>
		public override string ToString() {
			return resourceCulture.Name;
		}
	}
}
