/*
 * Fills the shell's menu when the module starts. Initialize builds a MenuItemView whose data
 * context is a MenuItemViewModel, then adds the view to "MenuRegion" and activates it there.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Module1.Views;
using Module1.ViewModels;

namespace Module1
{
    [Module(ModuleName="Module1")]
    public class MenuItemModule : IModule
    {
        private IRegionManager _regionManager;

        public MenuItemModule(IRegionManager regionManager)
        {
            _regionManager = regionManager;
        }

        public void Initialize()
        {
            MenuItemView menuItemView = new MenuItemView();
            // Handing over the injected region manager lets the menu's command later reach the tab
            // region.
            MenuItemViewModel menuItemViewModel = new MenuItemViewModel(_regionManager);
            menuItemView.DataContext = menuItemViewModel;

            IRegion menuRegion = _regionManager.Regions["MenuRegion"];
            menuRegion.Add(menuItemView);
            menuRegion.Activate(menuItemView);
        }
    }

}
