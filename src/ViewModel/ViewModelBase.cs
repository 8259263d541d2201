/*
 * Base class for query view models. It raises PropertyChanged for Records and IsLoading and
 * exposes a lazily built Query command. Each execution of that command starts a new thread running
 * the subclass's ExeQuery.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

using System.Windows.Input;
using ControlLibrary.Common;

namespace ControlLibraryDemo.ViewModel
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        //注：受到ObservableObject的启发，所以直接借鉴它的属性更改事件
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private System.Collections.IEnumerable _records;
        public System.Collections.IEnumerable Records 
        {
            get
            {
                return _records;
            }
            protected set
            {
                // The change is raised on every set, even for the same reference, so bindings
                // re-read a reassigned query.
                _records = value;
                this.OnPropertyChanged("Records");
            }
        }

        private bool _isLoading = false;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            protected set
            {
                // Only a real change raises the event, so setting true twice notifies once.
                if (_isLoading != value)
                {
                    _isLoading = value;
                    this.OnPropertyChanged("IsLoading");
                }
            }
        }

        public string QueryKey { get; set; }

        private ICommand _query;
        public ICommand Query
        {
            get
            {
                // The command is built once. It ignores its parameter and starts a fresh thread
                // for each run.
                if (_query == null)
                    _query = CommandFactory.CreateCommand(new Action<object>(o => new Thread(new ThreadStart(ExeQuery)).Start()));
                return _query;
            }
        }

        protected abstract void ExeQuery();
    }
}
