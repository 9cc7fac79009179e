// Stand-in for the CYLATRO-Wawi host's CYLATRO.Wawi.Contracts library: content and dialog controllers,
// the list view and the dialog's window settings.
namespace CYLATRO.Wawi.Contracts.Mvcvm.Controller
{
    public abstract class WawiContentControllerBase<TViewModel>
    {
        public TViewModel ViewModel { get; protected set; }

        public void Initialize() => OnInitialize();

        protected virtual void OnInitialize()
        {
        }
    }
}

namespace CYLATRO.Wawi.Contracts.Mvcvm.View
{
    public interface IViewFor<TViewModel>
    {
    }
}

namespace CYLATRO.Wawi.Contracts.ListView
{
    using CYLATRO.Mvvm.DataSource;

    public interface IListViewModel<T>
    {
        ObservableDataSource<T> DataSource { get; }
    }

    public interface IListViewController<T>
    {
        ObservableDataSource<T> DataSource { get; set; }

        IListViewModel<T> ViewModel { get; }

        void RefreshData();
    }

    public class ListViewModel<T> : IListViewModel<T>
    {
        public ObservableDataSource<T> DataSource { get; set; }
    }

    public class ListViewController<T> : IListViewController<T>
    {
        private readonly ListViewModel<T> _viewModel = new ListViewModel<T>();

        public ObservableDataSource<T> DataSource
        {
            get { return _viewModel.DataSource; }
            set { _viewModel.DataSource = value; }
        }

        public IListViewModel<T> ViewModel => _viewModel;

        public void RefreshData() => DataSource.Refresh();
    }
}

namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using CYLATRO.Mvvm.Command;

    public enum DialogResult
    {
        Ok,
        Cancel
    }

    public class HeaderInformation
    {
        public string Title { get; set; }

        public string SubTitle { get; set; }
    }

    public class DialogCommandViewModel
    {
        public DialogCommandViewModel(string content, ICommand command, DialogResult dialogResult, bool showAsDropDownButton, bool useMarquee)
        {
            Content = content;
            Command = command;
            DialogResult = dialogResult;
        }

        public string Content { get; }

        public ICommand Command { get; }

        public DialogResult DialogResult { get; }

        public static DialogCommandViewModel CancelCommand()
        {
            return new DialogCommandViewModel("Abbrechen", new DelegateCommand(() => { }), DialogResult.Cancel, false, false);
        }
    }

    public class DialogController<TContentController>
    {
        public DialogController(TContentController dialogContentController)
        {
            DialogContentController = dialogContentController;
        }

        public TContentController DialogContentController { get; }

        public HeaderInformation HeaderInformation { get; } = new HeaderInformation();

        public List<DialogCommandViewModel> DialogCommands { get; } = new List<DialogCommandViewModel>();
    }

    public class WindowSettings
    {
        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }
    }
}
