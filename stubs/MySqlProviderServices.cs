// Stand-in: the Entity Framework v4 provider for MySQL, which no served package holds.
// Its services turn Entity Framework's command trees into MariaDB SQL, with values as parameters.
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Xml;

namespace MySqlProvider
{
    public sealed class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = MySqlProviderFactory.Instance.CreateCommand();
            command.CommandText = new MySqlSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Gives the same token whatever the connection, whereas a full provider derives it
            // from the server version.
            return "5";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }
    }

    public sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        // The store types that the schemas use.
        const string Manifest = "<ProviderManifest Namespace=\"MySql\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>"
            + "<Type Name=\"int\" PrimitiveTypeKind=\"Int32\" />"
            + "<Type Name=\"varchar\" PrimitiveTypeKind=\"String\"><FacetDescriptions><MaxLength Minimum=\"1\" Maximum=\"65535\" DefaultValue=\"255\" Constant=\"false\" />"
            + "<Unicode DefaultValue=\"true\" Constant=\"true\" /><FixedLength DefaultValue=\"false\" Constant=\"true\" /></FacetDescriptions></Type>"
            + "</Types></ProviderManifest>";

        public MySqlProviderManifest()
            : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveType edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            if (edmType.PrimitiveTypeKind == PrimitiveTypeKind.String)
            {
                return TypeUsage.CreateStringTypeUsage(edmType, true, false);
            }
            return TypeUsage.CreateDefaultTypeUsage(edmType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            bool isString = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind == PrimitiveTypeKind.String;
            // Every non-string type maps to int here, because the manifest declares only int and
            // varchar; a full provider maps each primitive kind to its own store type.
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[isString ? "varchar" : "int"]);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException(informationType);
        }
    }
}
