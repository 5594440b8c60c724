/*
 * Holds a named series of data points for binding, with a display name that is translated and may
 * carry a group suffix. The constructor subscribes to the culture-change event so that Name is
 * raised again when the language changes. Unload is the only place where that subscription is
 * detached.
 */
using MvvmCross.ViewModels;
using System.Collections.Generic;
using XtenderMultiTools.Core.Models.Database.Datalogs;
using static XtenderMultiTools.Core.TranslationManager.Translating;

namespace XtenderMultiTools.Core.Models
{
    public class Data : MvxNotifyPropertyChanged, ICultureDependent
    {
        public List<DataPoint> _points;
        private string _name;
        private int _groupNumber;

        public List<DataPoint> Points 
        {
            get
            {
                return _points;
            } 
            set
            {
                SetProperty(ref _points, value);
            }
        }

        public string Name 
        { 
            get
            {
                // _name is a translation key. With GroupNumber 0 or a blank translation the text
                // is returned as is; otherwise "Voltage" with group 2 becomes "Voltage L2".
                var translated = Utils.Translate(_name);
                if (GroupNumber == 0 || string.IsNullOrWhiteSpace(translated))
                {
                    return translated;
                }

                return GetRefNameWithGroup(translated, GroupNumber);
            }
            set
            {
                SetProperty(ref _name, value);
            }
        }
        public int GroupNumber
        {
            get
            {
                return _groupNumber;
            }
            set
            {
                SetProperty(ref _groupNumber, value);
            }
        }
        public int ReferenceNumber { get; set; }
        
        public Data()
        {
            Manager.CultureChanged += CultureChanged;
        }

        private string GetRefNameWithGroup(string refName, int @group)
        {
            // Inserting at Length appends, so this gives the same result as concatenating the
            // suffix.
            int index = refName.Length;
            return refName.Insert(index, $" L{@group}");
        }
    
        private void CultureChanged()
        {
            RaisePropertyChanged(nameof(Name));
        }

        public void Unload()
        {
            Manager.CultureChanged -= CultureChanged;
        }
    }
}
