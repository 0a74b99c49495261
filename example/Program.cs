/*
 * Builds a WPF window with a menu region docked at the top and a tab region filling the rest. It
 * registers both in a region manager under fixed names and initializes Module1's MenuItemModule
 * against it before the window is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.Practices.Composite.Regions;
using Module1;

namespace Shell
{
    /// <summary>
    /// Example shell: does the host's part for Module1 and no more.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF requires its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application application = new Application();

            ItemsControl menuRegion = new ItemsControl();
            TabControl tabRegion = new TabControl();
            // Each tab's caption is the Header of its view's DataContext.
            Style tabItemStyle = new Style(typeof(TabItem));
            tabItemStyle.Setters.Add(new Setter(HeaderedContentControl.HeaderProperty,
                new Binding("Content.DataContext.Header") { RelativeSource = RelativeSource.Self }));
            tabRegion.ItemContainerStyle = tabItemStyle;

            DockPanel layout = new DockPanel();
            DockPanel.SetDock(menuRegion, Dock.Top);
            layout.Children.Add(menuRegion);
            // Added last, the tab control fills the space the docked menu leaves.
            layout.Children.Add(tabRegion);

            RegionManager regionManager = new RegionManager();
            regionManager.Regions.Add("MenuRegion", new Region(menuRegion));
            regionManager.Regions.Add("TabRegion", new Region(tabRegion));
            // Both regions are registered first, so the module can find them when it initializes.
            new MenuItemModule(regionManager).Initialize();

            application.Run(new Window() { Title = "Shell", Content = layout });
        }
    }
}
