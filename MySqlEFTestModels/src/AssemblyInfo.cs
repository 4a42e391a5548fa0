using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using MySqlEFTest.Models;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("demotestModel", "catagoryproduct", "catagory", RelationshipMultiplicity.ZeroOrOne, typeof(catagory), "product", RelationshipMultiplicity.Many, typeof(product))]
