/*
 * Contract for a language: each implementation supplies its localized Message text.
 */
namespace Demo.Languages {
	public interface ILanguage {
		string Message {
			get;
		}
	}
}
