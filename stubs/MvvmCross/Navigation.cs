// Stand-in for the MvvmCross package (not served here): the navigation service. It builds the
// view model, prepares it (with the parameter when one is given) and keeps what is shown.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate(Type viewModelType);
        Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Close(IMvxViewModel viewModel);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        /// <summary>The view models shown, the newest last; a view presenter would display the last.</summary>
        public List<IMvxViewModel> Shown { get; } = new List<IMvxViewModel>();

        public Task<bool> Navigate(Type viewModelType)
        {
            var viewModel = (IMvxViewModel)Activator.CreateInstance(viewModelType);
            viewModel.Prepare();
            Shown.Add(viewModel);
            return Task.FromResult(true);
        }

        public Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel => Navigate(typeof(TViewModel));

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = (TViewModel)Activator.CreateInstance(typeof(TViewModel));
            viewModel.Prepare();
            viewModel.Prepare(param);
            Shown.Add(viewModel);
            return Task.FromResult(true);
        }

        public Task<bool> Close(IMvxViewModel viewModel) => Task.FromResult(Shown.Remove(viewModel));
    }
}
