// Stand-in: the Entity Framework v4 provider for MySQL, which no served package holds.
// It hands connections and commands on to MySql.Data, and its DbProviderServices to Entity Framework.
using System;
using System.Data.Common;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace MySqlProvider
{
    public sealed class MySqlProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly MySqlProviderFactory Instance = new MySqlProviderFactory();

        static MySqlProviderFactory()
        {
            // Mono's System.Data.Entity lacks its schema files; EntityFramework 6.4.4 holds them under the same names.
            AppDomain.CurrentDomain.ResourceResolve += delegate(object sender, ResolveEventArgs args)
            {
                if (!args.Name.StartsWith("System.Data.Resources."))
                {
                    return null;
                }
                return Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            };
        }

        public override DbConnection CreateConnection()
        {
            return MySqlClientFactory.Instance.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return MySqlClientFactory.Instance.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return MySqlClientFactory.Instance.CreateParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? MySqlProviderServices.Instance : null;
        }
    }
}
