using System.Data.Objects;

namespace MySqlEFTest.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class MySQLEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new MySQLEntities object using the connection string found in the 'MySQLEntities' section of the application configuration file.
        /// </summary>
        public MySQLEntities() : base("name=MySQLEntities", "MySQLEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new MySQLEntities object.
        /// </summary>
        public MySQLEntities(string connectionString) : base(connectionString, "MySQLEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new MySQLEntities object.
        /// </summary>
        public MySQLEntities(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "MySQLEntities")
        {
        }
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Category> CategorySet
        {
            get
            {
                if ((_CategorySet == null))
                {
                    _CategorySet = base.CreateQuery<Category>("[CategorySet]");
                }
                return _CategorySet;
            }
        }
        private ObjectQuery<Category> _CategorySet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Product> ProductSet
        {
            get
            {
                if ((_ProductSet == null))
                {
                    _ProductSet = base.CreateQuery<Product>("[ProductSet]");
                }
                return _ProductSet;
            }
        }
        private ObjectQuery<Product> _ProductSet;
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CategorySet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCategorySet(Category category)
        {
            base.AddObject("CategorySet", category);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ProductSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProductSet(Product product)
        {
            base.AddObject("ProductSet", product);
        }
        #endregion
    }

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MySQLEFTest.Model.MySqlModel", Name="Category")]
    [global::System.Serializable()]
    public class Category : global::System.Data.Objects.DataClasses.EntityObject
    {
    
        #region Factory Method
    
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Category CreateCategory(global::System.Int32 id, global::System.String name)
        {
            Category category = new Category();
            category.id = id;
            category.name = name;
            return category;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String name
    {
        get
        {
            return _name;
        }
        set
        {
            this.ReportPropertyChanging("name");
            _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            this.ReportPropertyChanged("name");
        }
    }
    private global::System.String _name;

    #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MySQLEFTest.Model.MySqlModel", Name="Product")]
    [global::System.Serializable()]
    public class Product : global::System.Data.Objects.DataClasses.EntityObject
    {
    
        #region Factory Method
    
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="categoryid">Initial value of the categoryid property.</param>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Product CreateProduct(global::System.Int32 categoryid, global::System.Int32 id, global::System.String name)
        {
            Product product = new Product();
            product.categoryid = categoryid;
            product.id = id;
            product.name = name;
            return product;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 categoryid
        {
            get
            {
                return _categoryid;
            }
            set
            {
                this.ReportPropertyChanging("categoryid");
                _categoryid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("categoryid");
            }
        }
        private global::System.Int32 _categoryid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String name
    {
        get
        {
            return _name;
        }
        set
        {
            this.ReportPropertyChanging("name");
            _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            this.ReportPropertyChanged("name");
        }
    }
    private global::System.String _name;

    #endregion
    }
    
    #endregion

}
