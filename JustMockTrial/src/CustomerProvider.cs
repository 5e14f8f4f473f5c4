/*
 * Simple holder types: a customer provider exposes a settable data context, which carries a
 * connection string, while the interface and other classes declare no members.
 */
namespace JustMockTrial
{
    public class CustomerProvider
    {
        DataContext _context;

        public DataContext Context
        {
          get { return _context; }
          set { _context = value; }
        }
    }

    public interface IData
    {
    }
    public class MyData : IData
    {
    }
    public class ProductProvider
    {
    }
    public class DataContext
    {
        string _connectionString;

        /// <summary>
        /// Leaves the connection string null, and only code in this assembly can call it.
        /// </summary>
        internal DataContext()
        {
        }
        public DataContext(string connectionString)
        {
            ConnectionString = connectionString;
        }
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
    }
}
