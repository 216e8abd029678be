/*
 * Fills a language picker, copies each selection into the shared "language" resource's Current,
 * and shows the selected language's Message on button click.
 */
using System.Windows;
using Demo.Languages;

namespace WPFDemo {
   public partial class MainWindow : Window {
      public MainWindow() {            
         InitializeComponent();
         comboBoxLanguages.ItemsSource = Demo.Languages.Language.GetLanguages();
         // When the list is non-empty, selecting the first entry raises SelectionChanged, so
         // _language is set before any click.
         comboBoxLanguages.SelectedIndex = 0;
      }

      private void comboBoxLanguages_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
         _language = (ILanguage)comboBoxLanguages.SelectedValue;
         // update the shared statically allocated Language
         var language = (Language)Resources["language"];
         language.Current = _language;
      }

      ILanguage _language = null;

      private void Button_Click(object sender, RoutedEventArgs e) {
         MessageBox.Show(_language.Message);
      }
   }
}
