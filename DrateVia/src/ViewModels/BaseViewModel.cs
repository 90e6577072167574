using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DrateVia.Models;
using DrateVia.Views;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// Base of every view model: bindable properties, the page lifecycle (ViewModelInit once the
    /// page is pushed, ViewAppearingAsync/ViewDisappearing from BasePage), navigation from a view
    /// model to its page by name (FooViewModel opens DrateVia.Views.FooPage), and alerts, action
    /// sheets, prompts and banners shown on the current page.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _isBusy;
        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
            {
                return false;
            }
            backingStore = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        #region Lifecycle

        /// <summary>
        /// Runs with the navigation parameter once the page is pushed.
        /// </summary>
        public virtual Task ViewModelInit(object parameters)
        {
            return Task.CompletedTask;
        }

        public virtual Task ViewAppearingAsync()
        {
            return Task.CompletedTask;
        }

        public virtual Task ViewDisappearing()
        {
            return Task.CompletedTask;
        }

        #endregion

        #region Navigation

        private static INavigation Navigation => (Application.Current as App)?.SafelyGetCurrentPageAsBasePage()?.Navigation ?? Application.Current.MainPage.Navigation;

        /// <summary>
        /// Opens the page named after the view model (FooViewModel → FooPage).
        /// </summary>
        public Task NavigateTo<TViewModel>(object parameters = null) where TViewModel : BaseViewModel
        {
            var viewModelName = typeof(TViewModel).Name;
            var pageName = $"{typeof(BasePage).Namespace}.{viewModelName.Substring(0, viewModelName.Length - "ViewModel".Length)}Page";
            var pageType = typeof(BasePage).Assembly.GetType(pageName, true);
            return PushPage((Page)Activator.CreateInstance(pageType), typeof(TViewModel), parameters);
        }

        /// <summary>
        /// Opens TPage with TViewModel, for view models that share another's page.
        /// </summary>
        public Task NavigateTo<TViewModel, TPage>(object parameters = null) where TViewModel : BaseViewModel where TPage : Page, new()
        {
            return PushPage(new TPage(), typeof(TViewModel), parameters);
        }

        private static async Task PushPage(Page page, Type viewModelType, object parameters)
        {
            // A page whose XAML already made its view model keeps it; code-only pages get one here.
            var viewModel = page.BindingContext as BaseViewModel;
            if (viewModel == null || viewModel.GetType() != viewModelType)
            {
                viewModel = (BaseViewModel)Activator.CreateInstance(viewModelType);
                page.BindingContext = viewModel;
            }
            await Navigation.PushAsync(page);
            await viewModel.ViewModelInit(parameters);
        }

        public Task NavigateBack()
        {
            return Navigation.PopAsync();
        }

        #endregion

        #region Alerts, action sheets, prompts and banners

        private static Page CurrentPage => (Page)(Application.Current as App)?.SafelyGetCurrentPageAsBasePage() ?? Application.Current.MainPage;

        public Task<bool> DisplayAlert(string title, string message, string acceptButtonText, string cancelButtonText)
        {
            return CurrentPage.DisplayAlert(title, message, acceptButtonText, cancelButtonText);
        }

        public Task DisplayAlert(string title, string message, string cancelButtonText)
        {
            return CurrentPage.DisplayAlert(title, message, cancelButtonText);
        }

        public Task<string> DisplayActionSheet(string title, string cancel, params string[] buttons)
        {
            return CurrentPage.DisplayActionSheet(title, cancel, null, buttons);
        }

        public Task<string> DisplayPrompt(string title, string message, string accept, string cancel)
        {
            return CurrentPage.DisplayPromptAsync(title, message, accept, cancel);
        }

        public void ShowBanner(BannerType type, string title, string message, Action OnPress = null, int timeout = 7)
        {
            (Application.Current as App)?.SafelyGetCurrentPageAsBasePage()?.ShowBanner(type, title, message, OnPress, timeout);
        }

        #endregion
    }
}
