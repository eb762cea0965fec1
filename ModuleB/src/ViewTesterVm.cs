/*
 * Collects the hash codes of views assigned to ActiveView into an observable list that Reset
 * empties; derived view models inherit this tracking and a PropertyChanged helper.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ModuleB
{
    public class ViewTesterVm : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ViewTesterVm()
        {
            ViewCodes = new ObservableCollection<int>();
        }

        /// <summary>
        /// Copying is not done, so the handler check and the invocation read the event field
        /// separately.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public ObservableCollection<int> ViewCodes { get; set; }

        public object ActiveView
        {
            set
            {
                // Null is ignored and codes stay unique: assigning a view whose hash code is 42
                // twice leaves ViewCodes holding a single 42.
                if (value != null)
                {
                    int code = value.GetHashCode();
                    if (!ViewCodes.Contains(code))
                    {
                        ViewCodes.Add(code);        
                    }
                }
            }
        }

        public void Reset()
        {
            ViewCodes.Clear();
            ActiveView = null;
        }
    }
}
