/*
 * Base class that raises PropertyChanged with a caller-supplied property name so subscribers learn
 * which property changed.
 */
using System.ComponentModel;

namespace ViewModel
{
    public class ViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string info)
        {
            // Raising is skipped when nothing has subscribed, since the event is then null.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
        
        }
    }
}
