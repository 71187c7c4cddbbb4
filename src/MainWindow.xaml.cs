/*
 * Loads the XAML-defined window, sets a Presenter as its data context, then adds three
 * synchronized charts to the element named stack.
 */
using System.Windows;

namespace GenerateChart
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            this.DataContext = new Presenter();

            // Runs after InitializeComponent, which creates stack.
            NewChart();
            
        }

        public void NewChart()
        {
                        
            for (int i=0;i< 3;i++) {

                stack.Children.Add(Chart1.GetChart());
            }
        }



        public void WindowLoaded(object obj, RoutedEventArgs e)
        {
         
        }
    }
}
