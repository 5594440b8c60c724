// Stand-in for the MvvmCross package (not served here): notifying bases, view models, the
// application and its start. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        public Task RaisePropertyChanged(string propertyName)
        {
            // Raised at once on the calling thread, while MvvmCross by default raises it on the
            // main thread through its dispatcher.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return Task.CompletedTask;
        }
    }

    public interface IMvxViewModel
    {
        void Prepare();
    }

    public interface IMvxViewModel<in TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        /// <summary>
        /// Prepare is the only lifecycle step here; MvvmCross view models also get Initialize and
        /// the view events.
        /// </summary>
        public virtual void Prepare()
        {
        }
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }

    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection()
        {
        }

        public MvxObservableCollection(IEnumerable<T> items) : base(items)
        {
        }
    }

    public class MvxNotifyTask
    {
        public Task Task { get; private set; }

        public static MvxNotifyTask Create(Func<Task> asyncAction, Action<Exception> onException = null)
        {
            var task = asyncAction();
            if (onException != null)
                task.ContinueWith(t => onException(t.Exception?.InnerException), TaskContinuationOptions.OnlyOnFaulted);
            return new MvxNotifyTask { Task = task };
        }
    }

    public interface IMvxApplication
    {
        void Initialize();
        Task Startup();
    }

    public interface IMvxAppStart
    {
        Task StartAsync(object hint = null);
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public Task StartAsync(object hint = null) => Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<TViewModel>();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        public virtual Task Startup() => Task.CompletedTask;

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }
}
