/*
 * Base UserControl that raises PropertyChanged for code-behind properties. SetProperty assigns the
 * new value and notifies only when it differs by default equality, and it takes the property name
 * from the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace XtenderMultiTools.Wpf.CustomComponents
{
  public class NotifyUserControl : UserControl, System.ComponentModel.INotifyPropertyChanged
  {
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    protected void SetProperty<T>(ref T prop, T value, [CallerMemberName] String propertyName = "")
    {
      // An equal value leaves the field as it is and raises nothing.
      if (EqualityComparer<T>.Default.Equals(prop, value)) return;
      prop = value;
      NotifyPropertyChanged(propertyName);
    }
  }
}
