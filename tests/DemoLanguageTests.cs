/*
 * Checks that reflection discovery in Language finds the en and zh-Hans classes, each with its own
 * resource message, and that Current set through one Language instance is read back by another
 * because it is static.
 */
using System.Linq;
using Demo.Languages;
using Xunit;

namespace Localisation.Tests {
	public class DemoLanguageTests {
		[Fact]
		public void GetLanguagesListsBothLanguagesWithTheirOwnMessage() {
			var languages = Language.GetLanguages();
			Assert.Equal(new[] { "en", "zh-Hans" }, Names.Of(languages));
			Assert.Equal("Hello! This message is shown in English.", languages.Single(language => language.ToString() == "en").Message);
			Assert.Equal("你好！这条消息以简体中文显示。", languages.Single(language => language.ToString() == "zh-Hans").Message);
		}

		[Fact]
		public void CurrentAssignedOnOneInstanceIsSeenByAnother() {
			var chinese = new zh_Hans();
			new Language().Current = chinese;
			Assert.Same(chinese, new Language().Current);
		}
	}
}
