using Melverix.SSR.Infrastructure.Localisation;
using Xunit;

namespace Localisation.Tests {
	public class Library001Tests {
		[Fact]
		public void CurrentIsTheDefaultLanguage() {
			Assert.Equal("zh-Hans", Language.Current.ToString());
		}
	}
}
