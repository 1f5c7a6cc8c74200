/*
 * Extends INotifyPropertyChanged with methods that raise a change for one named property or for
 * all properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DallaNix
{
    public interface IRaisePropertyChanged : INotifyPropertyChanged
    {
        void RaisePropertyChanged(string whichProperty);
        void RaiseAllPropertiesChanged();
    }
}
