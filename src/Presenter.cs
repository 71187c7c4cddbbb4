/*
 * Exposes a Scale property that raises PropertyChanged on every set, even when the value is
 * unchanged, and starts an empty Initialise on a thread-pool task when constructed.
 */
using System.ComponentModel;

namespace GenerateChart
{
    public class Presenter : INotifyPropertyChanged
    {
        private double scale;        
        public double Scale
        {
            get { return scale; }
            set
            {
                scale = value;                
                OnPropertyChanged("Scale");
            }
        }

        private void Initialise()
        {           
        }

        public Presenter()
        {
            System.Threading.Tasks.Task.Run(() => Initialise());            
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // Does nothing when nothing is subscribed; handlers run on the thread that set Scale.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
