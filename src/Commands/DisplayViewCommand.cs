/*
 * Opens or brings forward one Module1 tab. Execute looks in the region "TabRegion" for a view
 * named "Module1". Only when none is found does it build a Module1View with a Module1ViewModel as
 * its data context and add it under that name. It then activates the view, so repeated runs reuse
 * the same view.
 */
using System;
using System.Windows.Input;
using Microsoft.Practices.Composite.Regions;
using Module1.Views;
using Module1.ViewModels;

namespace Module1.Commands
{
    public class DisplayViewCommand : ICommand
    {

        private IRegionManager _regionManager;

        public DisplayViewCommand(IRegionManager regionManager)
        {
            _regionManager = regionManager;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// CanExecute always returns true, so this event only relays WPF's global requery signal.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            IRegion tabRegion = _regionManager.Regions["TabRegion"];
            Module1View module1View = (Module1View)tabRegion.GetView("Module1");
            // A null result means no view named "Module1" has been added yet. A non-null result
            // must be a Module1View or the cast above throws.
            if (module1View == null)
            {
                module1View = new Module1View() { Name = "Module1" };
                Module1ViewModel moduleViewModel = new Module1ViewModel() { Header = "Module 1" };
                module1View.DataContext = moduleViewModel;
                tabRegion.Add(module1View, "Module1");
            }

            tabRegion.Activate(module1View);
        }
    }
}
