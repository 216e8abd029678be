namespace WPFDemo {
    public partial class App : System.Windows.Application {
    }
}
