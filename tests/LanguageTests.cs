/*
 * Exercises the static Language class of three modules, each offering an en and a zh-Hans
 * language. The tests cover the default Current, its ResourceManager and Culture, switching
 * Current, and falling back when Current is set to null. They also check every language's string
 * properties and the modules' image resources. Current is shared static state, so each switching
 * test ends by assigning null, which returns the module to the default that the other test in its
 * class checks.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Infrastructure = Melverix.SSR.Infrastructure.Localisation;
using ProjectModule = Melverix.SSR.Modules.ProjectModule.Localisation;
using StringResourceModule = Melverix.SSR.Modules.StringResourceModule.Localisation;

namespace Localisation.Tests {
	/// <summary>
	/// Turns languages into their ToString culture names and sorts them, so the expected lists hold
	/// whatever order reflection yields the types in; zh-Hans, en becomes en, zh-Hans.
	/// </summary>
	static class Names {
		public static IEnumerable<string> Of<T>(IEnumerable<T> languages) {
			return languages.Select(language => language.ToString()).OrderBy(name => name);
		}
	}

	public class InfrastructureLanguageTests {
		[Fact]
		public void CurrentIsTheChineseDefault() {
			// Infrastructure's default language is Simplified Chinese.
			Assert.Equal("zh-Hans", Infrastructure.Language.Current.ToString());
			Assert.Equal("处理中", Infrastructure.Language.Current.BackgroundWorkerView);
			// The static ResourceManager must be the very instance the current language holds, and
			// Culture must follow that language's name.
			Assert.Same(Infrastructure.Language.Current.ResourceManager, Infrastructure.Language.ResourceManager);
			Assert.Equal("zh-Hans", Infrastructure.Language.Culture.Name);
		}

		[Fact]
		public void AssigningCurrentSwitchesTheTextsAndNullFallsBackToTheDefault() {
			var languages = Infrastructure.Language.GetLanguages();
			Assert.Equal(new[] { "en", "zh-Hans" }, Names.Of(languages));
			Infrastructure.Language.Current = languages.Single(language => language.ToString() == "en");
			Assert.Equal("Working, please wait...", Infrastructure.Language.Current.BackgroundWorkerView_LabelNotice);
			// Null is not kept as such: reading Current afterwards yields the Chinese default
			// again, shown by the notice text switching back.
			Infrastructure.Language.Current = null;
			Assert.Equal("正在处理，请稍候……", Infrastructure.Language.Current.BackgroundWorkerView_LabelNotice);
		}
	}

	public class ProjectModuleLanguageTests {
		[Fact]
		public void CurrentIsTheEnglishDefault() {
			// ProjectModule differs from the other two modules by defaulting to English.
			Assert.Equal("en", ProjectModule.Language.Current.ToString());
			Assert.Equal("Browse...", ProjectModule.Language.Current.CreateProjectView_ButtonBrowse);
			Assert.Same(ProjectModule.Language.Current.ResourceManager, ProjectModule.Language.ResourceManager);
			Assert.Equal("en", ProjectModule.Language.Culture.Name);
		}

		[Fact]
		public void AssigningCurrentSwitchesTheTextsAndNullFallsBackToTheDefault() {
			var languages = ProjectModule.Language.GetLanguages();
			Assert.Equal(new[] { "en", "zh-Hans" }, Names.Of(languages));
			ProjectModule.Language.Current = languages.Single(language => language.ToString() == "zh-Hans");
			Assert.Equal("新建项目", ProjectModule.Language.Current.CreateProjectView);
			ProjectModule.Language.Current = null;
			Assert.Equal("New Project", ProjectModule.Language.Current.CreateProjectView);
		}
	}

	public class StringResourceModuleLanguageTests {
		[Fact]
		public void CurrentIsTheChineseDefault() {
			Assert.Equal("zh-Hans", StringResourceModule.Language.Current.ToString());
			Assert.Equal("语言文化对应关系", StringResourceModule.Language.Current.CultureRelationshipView);
			Assert.Same(StringResourceModule.Language.Current.ResourceManager, StringResourceModule.Language.ResourceManager);
			Assert.Equal("zh-Hans", StringResourceModule.Language.Culture.Name);
		}

		[Fact]
		public void AssigningCurrentSwitchesTheTextsAndNullFallsBackToTheDefault() {
			var languages = StringResourceModule.Language.GetLanguages();
			Assert.Equal(new[] { "en", "zh-Hans" }, Names.Of(languages));
			StringResourceModule.Language.Current = languages.Single(language => language.ToString() == "en");
			// Excel_TableNotFind is a format pattern with one placeholder; formatting it with "A"
			// yields "Table 'A' not found!".
			Assert.Equal("Table 'A' not found!", string.Format(StringResourceModule.Language.Current.Excel_TableNotFind, "A"));
			Assert.Equal("Search and Replace", StringResourceModule.Language.Current.Navigation_Menu_SearchAndReplace);
			StringResourceModule.Language.Current = null;
			Assert.Equal("搜索和替换", StringResourceModule.Language.Current.Navigation_Menu_SearchAndReplace);
		}
	}

	public class ResourceTests {
		[Fact]
		public void EveryStringPropertyOfEveryLanguageHasAText() {
			// Cast<object> lets the three modules' unrelated language types join one list; two
			// languages per module gives the six counted below.
			var languages = Infrastructure.Language.GetLanguages().Cast<object>()
				.Concat(ProjectModule.Language.GetLanguages())
				.Concat(StringResourceModule.Language.GetLanguages()).ToList();
			Assert.Equal(6, languages.Count);
			// Every public string property of each language is read through reflection, and each
			// null or empty one is reported as its type's full name plus the property name, so a
			// failure lists every gap at once.
			var missing = from language in languages
				from property in language.GetType().GetProperties()
				where property.PropertyType == typeof(string) && string.IsNullOrEmpty((string)property.GetValue(language))
				select language.GetType().FullName + "." + property.Name;
			Assert.Empty(missing);
		}

		[Fact]
		public void TheIconsAndBitmapsLoad() {
			// Reading Width makes each icon and bitmap load from the resources, and each one must
			// be 16 pixels wide.
			Assert.All(new[] { ProjectModule.Resources.Import, ProjectModule.Resources.Project }, icon => Assert.Equal(16, icon.Width));
			Assert.All(new[] { StringResourceModule.Resources.JsonExport, StringResourceModule.Resources.JsonImport, StringResourceModule.Resources.TableExport,
				StringResourceModule.Resources.TableImport, StringResourceModule.Resources.Translate }, bitmap => Assert.Equal(16, bitmap.Width));
		}
	}
}
