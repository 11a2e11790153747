/*
 * A legend symbol with a title and an opacity. Both setters are private and raise a change
 * notification only when the value actually changes.
 */
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    public class LegendSymbolViewModel : ViewModelBase
    {
        private string _title;
        private double _opacity;

        public string Title
        {
            get { return _title; }
			private set
		    { 
		        if(_title!=value)
		        { 
		            _title = value;
		            OnPropertyChanged("Title", "",0);
		        }
		    }
        }

        public double Opacity
        {
            get { return _opacity; }
			private set
		    { 
		        // Exact double comparison, so any difference, however small, counts as a change.
		        if(_opacity!=value)
		        { 
		            _opacity = value;
		            OnPropertyChanged("Opacity", "",0);
		        }
		    }
        }
    }
}
