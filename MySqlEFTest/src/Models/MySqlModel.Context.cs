/*
 * Entity Framework object context for the MySQL model. It exposes the category and product entity
 * sets as queries and stages new entities for SaveChanges. Each set's query object is created on
 * first access and reused for the life of the context.
 */
namespace MySqlEFTest.Models {
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class MySQLEntities : ObjectContext
    {
        private ObjectQuery<Category> _CategorySet;
        private ObjectQuery<Product> _ProductSet;
    
        /// <summary>
        /// Reads the connection string named MySQLEntities from configuration; every constructor
        /// sets MySQLEntities as the default container so that the set names passed to AddObject
        /// resolve.
        /// </summary>
        public MySQLEntities() : base("name=MySQLEntities", "MySQLEntities")
        {
        }
        public MySQLEntities(string connectionString) : base(connectionString, "MySQLEntities")
        {
        }
        public MySQLEntities(EntityConnection connection) : base(connection, "MySQLEntities")
        {
        }
    
        public ObjectQuery<Category> CategorySet
        {
            get
            {
                if ((_CategorySet == null))
                {
                    _CategorySet = CreateQuery<Category>("[CategorySet]", new ObjectParameter[]{});
                }
                return _CategorySet;
            }
        }
    
        public ObjectQuery<Product> ProductSet
        {
            get
            {
                if ((_ProductSet == null))
                {
                    _ProductSet = CreateQuery<Product>("[ProductSet]", new ObjectParameter[]{});
                }
                return _ProductSet;
            }
        }
    
        public void AddToCategorySet(Category category)
        {
            base.AddObject("CategorySet", category);
        }
    
        public void AddToProductSet(Product product)
        {
            base.AddObject("ProductSet", product);
        }
    }
}
