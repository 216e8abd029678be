using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Localisation.Tests {
	public class WPFDemoTests {
		[Fact]
		public void StartupUriOfAppXamlFindsTheMainWindow() {
			// App.xaml starts "MainWindow.xaml", resolved from the root of the demo's resources.
			var demo = Assembly.Load("WPFDemo");
			using (var reader = new ResourceReader(demo.GetManifestResourceStream("WPFDemo.g.resources"))) {
				Assert.Contains("mainwindow.baml", reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
			}
		}
	}
}
