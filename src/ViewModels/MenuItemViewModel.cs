/*
 * Exposes the command that a menu item invokes, passing the injected region manager on to a
 * DisplayViewCommand.
 */
using System.Windows.Input;
using Microsoft.Practices.Composite.Regions;
using Module1.Commands;

namespace Module1.ViewModels
{
    public class MenuItemViewModel
    {
        private IRegionManager _regionManager;

        private ICommand _displayViewCommand;

        public MenuItemViewModel(IRegionManager regionManager)
        {
            _regionManager = regionManager;
        }

        public ICommand DisplayViewCommand
        {
            get
            {
                // The command is created on first read and then cached, so every read returns the
                // same instance.
                if (_displayViewCommand == null)
                {
                    _displayViewCommand = new DisplayViewCommand(_regionManager);
                }

                return _displayViewCommand;
            }
        }
    }
}
