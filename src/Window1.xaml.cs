/*
 * Builds sample data of 100 customers and shows it in a Telerik grid where each customer row can
 * expand into its orders. The constructor first registers a child table definition whose relation
 * reads each customer's Orders property, then assigns the generated customers as the grid's items
 * source. Customer and Order only hold values and raise no change notifications.
 */
using System.Windows;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Collections.ObjectModel;
using Telerik.Windows.Data;
namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            GridViewTableDefinition childTableDefinition = new GridViewTableDefinition();
            // The string must match the Customer.Orders property name, so renaming that property
            // without updating it breaks the child rows.
            childTableDefinition.Relation = new PropertyRelation("Orders");

            radGridView1.TableDefinition.ChildTableDefinitions.Add(childTableDefinition);
            radGridView1.ItemsSource = BuildCustomers();
        }

        private static ObservableCollection<Customer> BuildCustomers()
        {
            ObservableCollection<Customer> customerCollection = new ObservableCollection<Customer>();
            // This one collection is created once and assigned to every customer, so all 100
            // customers share the same 10 orders, and a change through any customer shows under
            // all of them.
            ObservableCollection<Order> orderCollection = new ObservableCollection<Order>();

            for (int i = 0; i < 10; i++)
            {
                // Gives Number 0 to 9, and Details "Order0" to "Order9".
                orderCollection.Add(new Order { Number = i, Details = "Order" + i });
            }

            for (int i = 0; i < 100; i++)
            {
                // Each customer takes its values from i, so i = 5 gives Number 5, Name "Name5" and
                // Email "Mail5".
                customerCollection.Add
                (
                new Customer
                {
                    Email = "Mail" + i,
                    Name = "Name" + i,
                    Number = i,
                    Orders = orderCollection
                }
                );
            }

            return customerCollection;
        } 
    }
    public class Customer
    {
        #region Private
        private int number;
        private string name;
        private string email;
        private ObservableCollection<Order> orders;
        #endregion
        #region Public

        public int Number
        {
            get { return this.number; }
            set { this.number = value; }
        }
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }
        public ObservableCollection<Order> Orders
        {
            get { return this.orders; }
            set { this.orders = value; }
        }

        #endregion

    }

    public class Order
    {
        #region Private
        private int number;
        private string details;

        #endregion
        #region Public

        public int Number
        {
            get { return this.number; }
            set { this.number = value; }
        }

        public string Details
        {
            get { return this.details; }
            set { this.details = value; }
        }
        #endregion
    }
}
