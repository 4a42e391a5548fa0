using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MySqlEFTest.Models
{
    public class MySqlEntities : ObjectContext
    {
        #region Constructors
        public MySqlEntities() : base("name=MySqlEntities", "MySqlEntities") {
        }
        public MySqlEntities(string connectionString) : base(connectionString, "MySqlEntities") {
        }
        public MySqlEntities(EntityConnection connection) : base(connection, "MySqlEntities") {
        }
        #endregion
        #region ObjectSet Properties
        private ObjectQuery<catagory> _catagory;
        public ObjectQuery<catagory> catagory {
            get {
                if ((_catagory == null)) {
                    _catagory = CreateQuery<catagory>("[catagory]", new ObjectParameter[0]);
                }
                return _catagory;
            }
        }
        private ObjectQuery<product> _product;
        public ObjectQuery<product> product {
            get {
                if ((_product == null)) {
                    _product = CreateQuery<product>("[product]", new ObjectParameter[0]);
                }
                return _product;
            }
        }
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Adds a new object to the catagory EntitySet.
        /// </summary>
        public void AddTocatagory(catagory catagory) {
            base.AddObject("catagory", catagory);
        }
        /// <summary>
        /// Adds a new object to the product EntitySet.
        /// </summary>
        public void AddToproduct(product product) {
            base.AddObject("product", product);
        }
        #endregion
    }
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="demotestModel", Name="catagory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class catagory : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new catagory object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static catagory Createcatagory(global::System.Int32 id, global::System.String name) {
            catagory catagory = new catagory();
            catagory.id = id;
            catagory.name = name;
            return catagory;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("demotestModel", "catagoryproduct", "product")]
        public EntityCollection<product> product {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<product>("demotestModel.catagoryproduct", "product");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<product>("demotestModel.catagoryproduct", "product", value);
                }
            }
        }

        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="demotestModel", Name="product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class product : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new product object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="catagoryid">Initial value of the catagoryid property.</param>
        public static product Createproduct(global::System.String catagoryid, global::System.Int32 id, global::System.String name) {
            product product = new product();
            product.catagoryid = catagoryid;
            product.id = id;
            product.name = name;
            return product;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String catagoryid {
            get {
                return _catagoryid;
            }
            set {
                ReportPropertyChanging("catagoryid");
                _catagoryid = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("catagoryid");
            }
        }
        private global::System.String _catagoryid;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("demotestModel", "catagoryproduct", "catagory")]
        public catagory catagory {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<catagory>("demotestModel.catagoryproduct", "catagory").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<catagory>("demotestModel.catagoryproduct", "catagory").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<catagory> catagoryReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<catagory>("demotestModel.catagoryproduct", "catagory");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<catagory>("demotestModel.catagoryproduct", "catagory", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
