// Stand-in for the CYLATRO-Wawi host's CYLATRO.Mvvm library: view model base, command and observable data source.
namespace CYLATRO.Mvvm.ViewModel
{
    public class ViewModelBase : DevExpress.Mvvm.ViewModelBase
    {
    }
}

namespace CYLATRO.Mvvm.Command
{
    using System;
    using System.Windows.Input;

    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;

        public DelegateCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute();
    }
}

namespace CYLATRO.Mvvm.DataSource
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class ObservableDataSource<T> : ObservableCollection<T>
    {
        private readonly Func<IEnumerable<T>> _getItems;

        public ObservableDataSource(Func<IEnumerable<T>> getItems)
        {
            _getItems = getItems;
        }

        public void Refresh()
        {
            Clear();
            foreach (var item in _getItems())
            {
                Add(item);
            }
        }
    }
}
