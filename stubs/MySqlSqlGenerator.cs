// Stand-in: the Entity Framework v4 provider for MySQL, which no served package holds.
// It turns the command trees that the jobs produce into MariaDB SQL. Each relational node becomes a
// SELECT; a join's columns are named by their paths ("Extent1.id").
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;

namespace MySqlProvider
{
    internal sealed class MySqlSqlGenerator
    {
        private readonly DbCommand _command;

        public MySqlSqlGenerator(DbCommand command)
        {
            _command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            DbQueryCommandTree query = tree as DbQueryCommandTree;
            if (query != null)
            {
                foreach (KeyValuePair<string, TypeUsage> parameter in query.Parameters)
                {
                    AddParameter(parameter.Key, null);
                }
                return Relation(query.Query);
            }
            DbModificationCommandTree modification = (DbModificationCommandTree)tree;
            string alias = Quote(modification.Target.VariableName);
            string table = Table(modification.Target.Expression) + " AS " + alias;
            DbInsertCommandTree insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                List<string> columns = new List<string>();
                List<string> values = new List<string>();
                foreach (DbSetClause clause in insert.SetClauses)
                {
                    columns.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name));
                    values.Add(Scalar(clause.Value));
                }
                string sql = "INSERT INTO " + Table(insert.Target.Expression) + " (" + string.Join(", ", columns.ToArray())
                    + ") VALUES (" + string.Join(", ", values.ToArray()) + ")";
                EntitySetBase set = ((DbScanExpression)insert.Target.Expression).Target;
                return sql + "; SELECT " + Select(insert.Returning) + " FROM " + table
                    + " WHERE row_count() > 0 AND " + alias + "." + Quote(set.ElementType.KeyMembers[0].Name) + " = last_insert_id()";
            }
            DbUpdateCommandTree update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                List<string> assignments = new List<string>();
                foreach (DbSetClause clause in update.SetClauses)
                {
                    assignments.Add(Scalar(clause.Property) + " = " + Scalar(clause.Value));
                }
                return "UPDATE " + table + " SET " + string.Join(", ", assignments.ToArray()) + " WHERE " + Scalar(update.Predicate);
            }
            return "DELETE " + alias + " FROM " + table + " WHERE " + Scalar(((DbDeleteCommandTree)tree).Predicate);
        }

        /// <summary>
        /// Only scans, filters, projections, constant limits and joins become SQL here. Any other
        /// node, such as a sort or a grouping, throws NotSupportedException, whereas the full
        /// provider translates those too.
        /// </summary>
        private string Relation(DbExpression e)
        {
            if (e is DbScanExpression)
            {
                return "SELECT * FROM " + Table(e);
            }
            DbFilterExpression filter = e as DbFilterExpression;
            if (filter != null)
            {
                return "SELECT * FROM " + Source(filter.Input) + " WHERE " + Scalar(filter.Predicate);
            }
            DbProjectExpression project = e as DbProjectExpression;
            if (project != null)
            {
                return "SELECT " + Select(project.Projection) + " FROM " + Source(project.Input);
            }
            DbLimitExpression limit = e as DbLimitExpression;
            if (limit != null)
            {
                return Relation(limit.Argument) + " LIMIT " + Convert.ToInt64(((DbConstantExpression)limit.Limit).Value);
            }
            DbJoinExpression join = e as DbJoinExpression;
            if (join != null)
            {
                List<string> columns = new List<string>();
                foreach (DbExpressionBinding input in new DbExpressionBinding[] { join.Left, join.Right })
                {
                    TypeUsage row = ((CollectionType)input.Expression.ResultType.EdmType).TypeUsage;
                    foreach (EdmMember column in ((StructuralType)row.EdmType).Members)
                    {
                        columns.Add(Quote(input.VariableName) + "." + Quote(column.Name) + " AS " + Quote(input.VariableName + "." + column.Name));
                    }
                }
                string kind = join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " INNER JOIN ";
                return "SELECT " + string.Join(", ", columns.ToArray()) + " FROM " + Source(join.Left) + kind + Source(join.Right)
                    + " ON " + Scalar(join.JoinCondition);
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private string Source(DbExpressionBinding binding)
        {
            return "(" + Relation(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        private string Select(DbExpression row)
        {
            ReadOnlyMetadataCollection<EdmMember> members = ((StructuralType)row.ResultType.EdmType).Members;
            List<string> items = new List<string>();
            foreach (DbExpression argument in ((DbNewInstanceExpression)row).Arguments)
            {
                items.Add(Scalar(argument) + " AS " + Quote(members[items.Count].Name));
            }
            return string.Join(", ", items.ToArray());
        }

        /// <summary>
        /// Predicates here are limited to equality, AND, NOT and IS NULL over columns, constants,
        /// parameters and NULL. Other operators, such as less-than or OR, throw
        /// NotSupportedException, unlike the full provider, which translates them.
        /// </summary>
        private string Scalar(DbExpression e)
        {
            DbPropertyExpression property = e as DbPropertyExpression;
            if (property != null)
            {
                string path = property.Property.Name;
                DbExpression instance = property.Instance;
                while (instance is DbPropertyExpression)
                {
                    path = ((DbPropertyExpression)instance).Property.Name + "." + path;
                    instance = ((DbPropertyExpression)instance).Instance;
                }
                return Quote(((DbVariableReferenceExpression)instance).VariableName) + "." + Quote(path);
            }
            DbConstantExpression constant = e as DbConstantExpression;
            if (constant != null)
            {
                return "@" + AddParameter("p" + _command.Parameters.Count, constant.Value);
            }
            DbParameterReferenceExpression parameter = e as DbParameterReferenceExpression;
            if (parameter != null)
            {
                return "@" + parameter.ParameterName;
            }
            if (e is DbNullExpression)
            {
                return "NULL";
            }
            if (e.ExpressionKind == DbExpressionKind.Equals || e.ExpressionKind == DbExpressionKind.And)
            {
                DbBinaryExpression binary = (DbBinaryExpression)e;
                return "(" + Scalar(binary.Left) + (e.ExpressionKind == DbExpressionKind.And ? " AND " : " = ") + Scalar(binary.Right) + ")";
            }
            if (e is DbNotExpression)
            {
                return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
            }
            if (e is DbIsNullExpression)
            {
                return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private string AddParameter(string name, object value)
        {
            DbParameter parameter = _command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            _command.Parameters.Add(parameter);
            return name;
        }

        private static string Table(DbExpression scan)
        {
            return Quote(((DbScanExpression)scan).Target.Name);
        }

        private static string Quote(string name)
        {
            return "`" + name + "`";
        }
    }
}
