namespace Demo.Languages {
	/// <summary>
	/// Resource-backed ILanguage for Simplified Chinese.
	/// </summary>
	public class zh_Hans : ILanguage {
		private readonly System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("Demo.Languages.zh-Hans", typeof(zh_Hans).Assembly);

		private readonly System.Globalization.CultureInfo resourceCulture = new System.Globalization.CultureInfo("zh-Hans");

		public string Message {
			get {
				return resourceMan.GetString("Message", resourceCulture);
			}
		}

		/// <summary>
		/// Returns the culture name, "zh-Hans", for display in language lists.
		/// </summary>
		public override string ToString() {
			return resourceCulture.Name;
		}
	}
}
