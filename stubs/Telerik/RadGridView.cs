// Stand-in for Telerik's RadGridView (Telerik UI for WPF), a commercial product that no registry here serves.
// Written from its callers in src/, with only the members they use, on WPF's own DataGrid.
// With the real product, reference Telerik's assemblies in place of this project.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A DataGrid that shows, in the row details of the chosen row, a nested grid for each child table definition.
    /// </summary>
    public class RadGridView : DataGrid
    {
        private readonly GridViewTableDefinition tableDefinition = new GridViewTableDefinition();

        public RadGridView()
        {
            this.tableDefinition.ChildTableDefinitions.CollectionChanged += this.OnChildTableDefinitionsChanged;
        }

        public GridViewTableDefinition TableDefinition
        {
            get { return this.tableDefinition; }
        }

        private void OnChildTableDefinitionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            foreach (GridViewTableDefinition childTableDefinition in this.tableDefinition.ChildTableDefinitions)
            {
                FrameworkElementFactory childGrid = new FrameworkElementFactory(typeof(DataGrid));
                childGrid.SetBinding(DataGrid.ItemsSourceProperty, new Binding(childTableDefinition.Relation.PropertyName));
                panel.AppendChild(childGrid);
            }

            // This stub overwrites any RowDetailsTemplate a caller set and nests children in row
            // details, unlike Telerik, which keeps row details apart from its expandable child
            // grids.
            this.RowDetailsTemplate = new DataTemplate { VisualTree = panel };
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewTableDefinition
    {
        private readonly ObservableCollection<GridViewTableDefinition> childTableDefinitions = new ObservableCollection<GridViewTableDefinition>();
        private PropertyRelation relation;

        public PropertyRelation Relation
        {
            get { return this.relation; }
            set { this.relation = value; }
        }

        public ObservableCollection<GridViewTableDefinition> ChildTableDefinitions
        {
            get { return this.childTableDefinitions; }
        }
    }
}

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Relates a row to the items of one of its properties, named by the caller.
    /// </summary>
    public class PropertyRelation
    {
        private readonly string propertyName;

        public PropertyRelation(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public string PropertyName
        {
            get { return this.propertyName; }
        }
    }
}
