using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using MvvmCross.Platforms.Wpf.Presenters;
using System.Windows.Controls.Primitives;
using MvvmCross.Platforms.Wpf.Views;
using MvvmCross.Platforms.Wpf.Presenters.Attributes;
using MvvmCross.ViewModels;
using XtenderMultiTools.Core.Models;
using MvvmCross.Base;
using MvvmCross;
using MvvmCross.Views;

namespace XtenderMultiTools.Wpf.MvvmCrossOverrides
{
    /// <summary>
    /// Presenter that keeps one navigation stack of view types per window or content control, and
    /// remembers the last instance of each view type so a closed view can be shown again.
    /// </summary>
    public class MvxWpfViewPresenterSingleton : MvxWpfViewPresenter
    {
        /// <summary> Pile de navigation (types des vues affichées) pour chaque fenêtre ou contrôle de contenu ouvert </summary>
        private readonly Dictionary<ContentControl, Stack<Type>> _navigation = new Dictionary<ContentControl, Stack<Type>>();

        /// <summary> Dernière vue instanciée pour chaque type de vue </summary>
        private readonly Dictionary<Type, FrameworkElement> _frameworkElements = new Dictionary<Type, FrameworkElement>();

        /// <summary>
        /// The root control gets its own stack here, so the fallback in ShowContentView always has
        /// at least one key to pick.
        /// </summary>
        public MvxWpfViewPresenterSingleton(ContentControl contentControl) : base(contentControl)
        {
            if(contentControl is Window window)
                window.Closed += Window_Closed;

            _navigation.Add(contentControl, new Stack<Type>());
        }

        protected override Task<bool> ShowContentView(FrameworkElement element, MvxContentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            // A window is chosen by identifier first; otherwise the last key added to the
            // dictionary is used, which is the most recently opened window as long as no entries
            // were removed and re-added.
            var currentNavigation =
                _navigation.Keys.FirstOrDefault(w => w is MvxWindow mvxWindow && mvxWindow.Identifier == attribute.WindowIdentifier) //If the target window is identified, try to find it in the opened windows
                ?? _navigation.Keys.Last(); //Otherwise, put it in the most recent of the opened windows

            var elementType = element.GetType();

            //If it is a culture dependant view model, destroy its resources
            if (_frameworkElements.ContainsKey(elementType))
            {
                (_frameworkElements[elementType].ToPropertyDictionary()["ViewModel"] as ICultureDependent)?.Unload();

                //Forces the Garbage Collector to recover the released objects and free memory
                GC.Collect(2, GCCollectionMode.Forced);
            }

            //We navigate in the existing elements
            if (_navigation[currentNavigation].Any())
            {
                // Without stack navigation the top entry is replaced, not stacked. Showing the
                // type that is already on top also replaces it, so the same view never sits on the
                // stack twice in a row.
                if (!attribute.StackNavigation || _navigation[currentNavigation].First() == elementType)
                {
                    _navigation[currentNavigation].Pop();
                }
            }

            _navigation[currentNavigation].Push(elementType);
            // The new instance overwrites the remembered one for its type, so going back later
            // shows this element, not an older one.
            currentNavigation.Content = _frameworkElements[elementType] = element;
            return Task.FromResult(true);
        }

        /// <summary>
        /// Removes the closed window's stack so its content can no longer be targeted. The handler
        /// is detached first so the window is not kept alive by this presenter.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            if (!(sender is Window window))
                return;

            window.Closed -= Window_Closed;
            if (_navigation.ContainsKey(window))
                _navigation.Remove(window);
        }

        protected override Task<bool> ShowWindow(FrameworkElement element, MvxWindowPresentationAttribute attribute, MvxViewModelRequest request)
        {
            Window window;
            if (element is IMvxWindow mvxWindow)
            {
                window = (Window)element;
                // A window without an identifier falls back to its type name, which lets
                // ShowContentView route views to it by that name.
                mvxWindow.Identifier = attribute.Identifier ?? element.GetType().Name;
            }
            else if (element is Window baseWindow)
            {
                window = baseWindow;
            }
            else
            {
                window = new MvxWindow() { Identifier = attribute.Identifier ?? element.GetType().Name };
            }
            window.Closed += Window_Closed;

            _navigation.Add(window, new Stack<Type>());
            // When the element is itself a window it is shown directly and nothing is pushed, so
            // its stack starts empty.
            if (!(element is Window)) //Have to check whether element is window, since MvvmCross 5.2 supports hosting window as content.
            {
                _navigation[window].Push(element.GetType());
                window.Content = element;
            }
            if (attribute.Modal)
            {
                // ShowDialog blocks until the modal window closes, so the task completes only
                // after that.
                window.ShowDialog();
            }
            else
            {
                window.Show();
            }
            return Task.FromResult(true);
        }

        public override async Task<bool> Close(IMvxViewModel toClose)
        {
            // Stack entries are view types, matched with the view type of the view model. A view
            // model whose view no stack holds is not closed here.
            var viewType = ViewTypeOf(toClose);
            bool result = _navigation.Any(x => x.Value.Contains(viewType));

            if (result)
                result = await CloseWindow(toClose);

            if (result)
                return true;

            // The same check runs again because CloseWindow may fail when the matching stack
            // belongs to the root control and not to a window.
            result = _navigation.Any(x => x.Value.Contains(viewType));

            if (result)
                result = await CloseContentView(toClose);

            if (result)
                return true;

            return false;
        }

        protected override Task<bool> CloseWindow(IMvxViewModel toClose)
        {
            // This matches the view type, as Close does. If nothing matches, the default pair has
            // a null key and false is returned.
            var viewType = ViewTypeOf(toClose);
            var pair = _navigation.FirstOrDefault((x) => x.Value.Contains(viewType));

            var window = pair.Key as Window;

            if (window is not null)
            {
                // The entry is removed before Close, so Window_Closed finds nothing left to
                // remove.
                _navigation.Remove(window);
                window.Close();
                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        protected override Task<bool> CloseContentView(IMvxViewModel toClose)
        {
            // If no stack holds the view type, pair.Key and pair.Value are null and false is
            // returned.
            var viewType = ViewTypeOf(toClose);
            var pair = _navigation.FirstOrDefault((x) => x.Value.Contains(viewType));

            var content = pair.Key;

            var stack = pair.Value;
            if (stack is null)
                return Task.FromResult(false);
            if (stack.Any())
                stack.Pop();

            if (stack.Any())
            {
                // The previous view comes back from the remembered instance, not a new one, so its
                // state is kept.
                content.Content = _frameworkElements[stack.Peek()];
                return Task.FromResult(true);
            }

            // An emptied stack closes its window. An emptied non-window control keeps its current
            // content and false is returned.
            var window = content as Window;

            if (window is not null)
            {
                _navigation.Remove(window);
                window.Close();
                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        /// <summary>
        /// The view type MvvmCross shows for the view model, which is what the stacks hold.
        /// </summary>
        private static Type ViewTypeOf(IMvxViewModel viewModel) => Mvx.IoCProvider.Resolve<IMvxViewsContainer>().GetViewType(viewModel.GetType());
    }
}
