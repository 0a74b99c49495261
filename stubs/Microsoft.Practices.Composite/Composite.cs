// Stand-in for the Composite Application Library (Prism 2), which no registry here serves:
// only the members that Module1 and its example shell call.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }
}

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegion
    {
        void Add(object view);

        void Add(object view, string viewName);

        object GetView(string viewName);

        void Activate(object view);
    }

    public interface IRegionManager
    {
        /// <summary>
        /// Regions by name; the indexer throws KeyNotFoundException for a name never added.
        /// </summary>
        IDictionary<string, IRegion> Regions { get; }
    }

    public class RegionManager : IRegionManager
    {
        private readonly IDictionary<string, IRegion> _regions = new Dictionary<string, IRegion>();

        public IDictionary<string, IRegion> Regions
        {
            get { return _regions; }
        }
    }

    /// <summary>
    /// Shows its views as the items of the control the shell gives it; where that control selects
    /// one item (a TabControl), Activate selects the view.
    /// </summary>
    public class Region : IRegion
    {
        private readonly ItemsControl _control;

        private readonly Dictionary<string, object> _namedViews = new Dictionary<string, object>();

        public Region(ItemsControl control)
        {
            _control = control;
        }

        public void Add(object view)
        {
            _control.Items.Add(view);
        }

        public void Add(object view, string viewName)
        {
            // Throws ArgumentException for a name already in the region, before the view is shown.
            _namedViews.Add(viewName, view);
            Add(view);
        }

        public object GetView(string viewName)
        {
            object view;
            _namedViews.TryGetValue(viewName, out view);
            return view;
        }

        public void Activate(object view)
        {
            Selector selector = _control as Selector;
            if (selector != null)
            {
                selector.SelectedItem = view;
            }
        }
    }
}
