/*
 * Models the search conditions of a WHERE clause as SqlWhereSearch nodes: and/or pairs,
 * all/any/some quantified comparisons, between, exists and in, with explicit negated classes for
 * the last three. Each node renders itself three ways: SqlString as SQL text, HtmlString as
 * coloured markup and SqlNode as a tree node. Each rendering recurses into the node's children, so
 * a nested condition is produced in one pass from the root. The text getters wrap their work in
 * OnSqlStringIn and OnSqlStringOut, and the inherited Not flag adds a leading not. Clone copies
 * memberwise, Equals compares children through SqlComparer, and SqlParameters gathers parameters
 * from the children.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DBOMSqlSharp
{
	#region SqlLogic
		/// <summary>
		/// Base for the binary and/or nodes. Left and right are set only through the protected
		/// constructor and exposed read-only, and subclasses supply just the Operator keyword.
		/// </summary>
		public abstract class SqlLogic : SqlWhereSearch
		{
			#region members
			private SqlWhereSearch left;
			private SqlWhereSearch right;
			#endregion
			#region constructor
			protected SqlLogic()
			{

			}

			protected SqlLogic(SqlWhereSearch left,SqlWhereSearch right)
				:this()
			{
				this.left = left;
				this.right = right;
			}

			#endregion
			#region clone & equals
			/// <summary>
			/// MemberwiseClone copies the two references, so the clone shares its Left and Right
			/// subtrees with the original.
			/// </summary>
			public override object Clone()
			{
				SqlLogic x = (SqlLogic)this.MemberwiseClone();
				return x;
			}
			/// <summary>
			/// other is cast to SqlLogic whatever base.Equals returned, so it must be a SqlLogic.
			/// Children are compared position by position through SqlComparer.EqualObjects, so a
			/// and b does not equal b and a.
			/// </summary>
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlLogic y = (SqlLogic)other;
				return ret
					&& SqlComparer.EqualObjects(this.Left, y.Left)
					&& SqlComparer.EqualObjects(this.Right, y.Right);
			}
			#endregion



			#region properties

			public SqlWhereSearch Left
			{
				get
				{
					return left;
				}
			}
			public SqlWhereSearch Right
			{
				get
				{
					return right;
				}
			}
			/// <summary>
			/// The keyword placed between the two sides in both SqlString and HtmlString.
			/// </summary>
			public abstract string Operator
			{
				get;
			}

			/// <summary>
			/// Gathers parameters from both children through SqlParametersOf, so a parameter
			/// anywhere in either subtree reaches the caller.
			/// </summary>
			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Left, this.Right });
				}
			}


			/// <summary>
			/// Each read builds a new node with a null first argument and passes it to Nodes.Add.
			/// It then recurses into both children, so the whole subtree is rebuilt on every
			/// access.
			/// </summary>
			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.Left.SqlNode);
					ret.AddChild(this.Right.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// Produces the left text, a newline, the operator, a space and the right text. Only an
			/// exact SqlAnd brackets a child whose exact type is SqlOr, because and binds tighter
			/// than or in SQL. For example, And(Or(a, b), c) passes the left text a, newline, or b
			/// through InRoundBrackets before appending newline, and c. Or(And(a, b), c) and
			/// same-operator nesting stay unbracketed because their meaning is unchanged. GetType
			/// equality means subclasses of either class never trigger the bracketing.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = Left.SqlString;
					if (GetType() == typeof(SqlAnd) && Left.GetType() == typeof(SqlOr))
						ret = ret.InRoundBrackets();

					string rightSqlString = Right.SqlString;
					if (GetType() == typeof(SqlAnd) && Right.GetType() == typeof(SqlOr))
						rightSqlString = rightSqlString.InRoundBrackets();
					ret += "\n" + Operator + " " + rightSqlString;
					// Negation prefixes not to the bracketed whole, so it applies to both sides
					// rather than only to Left.
					if (this.Not)
						ret = "not" + ret.InRoundBrackets();
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					// Built as SqlString is, in the same rendering pass.
					OnSqlStringIn(this, EventArgs.Empty);
					string html = Left.HtmlString;
					if (GetType() == typeof(SqlAnd) && Left.GetType() == typeof(SqlOr))
						html = SqlCodeHtml.InRoundBrackets(html);
					string rightHtml = Right.HtmlString;
					if (GetType() == typeof(SqlAnd) && Right.GetType() == typeof(SqlOr))
						rightHtml = SqlCodeHtml.InRoundBrackets(rightHtml);
					// Uses HtmlCode.br() where SqlString uses a newline, and colours the operator
					// through SqlCodeHtml.Blue.
					html += HtmlCode.br() + SqlCodeHtml.Blue(0, Operator, 1) + rightHtml;
					if (this.Not)
						html = SqlCodeHtml.Blue("not") + SqlCodeHtml.InRoundBrackets(html);
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}

		/// <summary>
		/// SqlLogic compares against this exact type when deciding whether to bracket or children.
		/// </summary>
		public class SqlAnd : SqlLogic
		{
			public SqlAnd(SqlWhereSearch left, SqlWhereSearch right)
				:base(left, right)
			{

			}
			public override string Operator
			{
				get
				{
					return "and";
				}
			}
		}
		/// <summary>
		/// Bracketed when it is a direct Left or Right child of a SqlAnd.
		/// </summary>
		public class SqlOr : SqlLogic
		{
			public SqlOr(SqlWhereSearch left, SqlWhereSearch right)
				: base(left, right)
			{

			}
			public override string Operator
			{
				get
				{
					return "or";
				}
			}
		}
	#endregion
	#region SqlAllAnySome
		/// <summary>
		/// Turns a SqlCompare into a quantified comparison by writing all between the comparison
		/// operator and the right operand.
		/// </summary>
		public class SqlAll : SqlWhereSearch
		{
			#region members
			/// <summary>
			/// The only child; its Left, MatchOperator and Right supply every part of the rendered
			/// text.
			/// </summary>
			private SqlCompare compare;
			#endregion
			#region constructor
			protected SqlAll()
			{

			}

			public SqlAll(SqlCompare compare)
				:this()
			{
				this.compare = compare;
			}
			#endregion
			#region clone & equals
			/// <summary>
			/// Shallow copy; the clone shares the same SqlCompare instance.
			/// </summary>
			public override object Clone()
			{
				SqlAll x = (SqlAll)this.MemberwiseClone();
				return x;
			}
			/// <summary>
			/// other is cast to SqlAll whatever base.Equals returned, then the wrapped comparisons
			/// are compared through SqlComparer.
			/// </summary>
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlAll y = (SqlAll)other;
				return ret
					&& SqlComparer.EqualObjects(this.Compare, y.Compare);
			}
			#endregion



			#region properties

			public SqlCompare Compare
			{
				get
				{
					return compare;
				}
			}

			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Compare });
				}
			}


			/// <summary>
			/// The wrapped comparison's node is the only child added.
			/// </summary>
			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.Compare.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// The text is built from Compare.Left, Compare.MatchOperator and Compare.Right rather
			/// than from Compare.SqlString. A comparison of x with &gt; and a subquery renders as x
			/// &gt; all followed by the subquery's text, and setting Not puts not in front.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = (this.Not ? "not " : "");
					ret+= Compare.Left.SqlString + " " + Compare.MatchOperator + " all " + Compare.Right.SqlString;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			/// <summary>
			/// Mirrors SqlString, passing the operator through SqlCodeHtml.Operator and colouring
			/// the all keyword blue.
			/// </summary>
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = (this.Not ? SqlCodeHtml.Blue(0, "not", 1) : "");
					html += Compare.Left.HtmlString + " " + SqlCodeHtml.Operator(Compare.MatchOperator) + SqlCodeHtml.Blue(1, "all", 1) + Compare.Right.HtmlString;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}


		/// <summary>
		/// Same shape as SqlAll, with any as the quantifier.
		/// </summary>
		public class SqlAny : SqlWhereSearch
		{
			#region members
			private SqlCompare compare;
			#endregion
			#region constructor
			protected SqlAny()
			{

			}

			public SqlAny(SqlCompare compare)
				:this()
			{
				this.compare = compare;
			}
			#endregion
			#region clone & equals
			public override object Clone()
			{
				SqlAny x = (SqlAny)this.MemberwiseClone();
				return x;
			}
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlAny y = (SqlAny)other;
				return ret
					&& SqlComparer.EqualObjects(this.Compare, y.Compare);
			}
			#endregion



			#region properties

			public SqlCompare Compare
			{
				get
				{
					return compare;
				}
			}

			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Compare });
				}
			}


			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.Compare.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// Renders Left, the operator, any and Right, for example x = any followed by the
			/// subquery's text, with an optional leading not.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = (this.Not ? "not " : "");
					ret+= Compare.Left.SqlString + " " + Compare.MatchOperator + " any " + Compare.Right.SqlString;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = (this.Not ? SqlCodeHtml.Blue(0, "not", 1) : "");
					html += Compare.Left.HtmlString + " " + SqlCodeHtml.Operator(Compare.MatchOperator) + SqlCodeHtml.Blue(1, "any", 1) + Compare.Right.HtmlString;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}


		/// <summary>
		/// Same shape as SqlAll and SqlAny, with some as the quantifier.
		/// </summary>
		public class SqlSome : SqlWhereSearch
		{
			#region members
			private SqlCompare compare;
			#endregion
			#region constructor
			protected SqlSome()
			{

			}

			public SqlSome(SqlCompare compare)
				:this()
			{
				this.compare = compare;
			}
			#endregion
			#region clone & equals
			public override object Clone()
			{
				SqlSome x = (SqlSome)this.MemberwiseClone();
				return x;
			}
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlSome y = (SqlSome)other;
				return ret
					&& SqlComparer.EqualObjects(this.Compare, y.Compare);
			}

			#endregion



			#region properties

			public SqlCompare Compare
			{
				get
				{
					return compare;
				}
			}

			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Compare });
				}
			}


			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.Compare.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// Renders Left, the operator, some and Right, with an optional leading not.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = (this.Not ? "not " : "");
					ret+= Compare.Left.SqlString + " " + Compare.MatchOperator + " some " + Compare.Right.SqlString;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = (this.Not ? SqlCodeHtml.Blue(0, "not", 1) : "");
					html += Compare.Left.HtmlString + " " + SqlCodeHtml.Operator(Compare.MatchOperator) + SqlCodeHtml.Blue(1, "some", 1) + Compare.Right.HtmlString;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
	#endregion
	#region SqlBetween
		/// <summary>
		/// Holds the tested expression and its two bounds, all fixed at construction and exposed
		/// read-only.
		/// </summary>
		public class SqlBetween : SqlWhereSearch
		{
			#region members
			private SqlExpression inputExpression;
			private SqlExpression beginExpression;
			private SqlExpression endExpression;
			#endregion
			#region constructor
			public SqlBetween(SqlExpression inputExpression, SqlExpression beginExpression, SqlExpression endExpression)
			{
				this.inputExpression = inputExpression;
				this.beginExpression = beginExpression;
				this.endExpression = endExpression;
			}
			#endregion
			#region clone & equals
			public override object Clone()
			{
				SqlBetween x = (SqlBetween)this.MemberwiseClone();
				return x;
			}
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlBetween y = (SqlBetween)other;
				return ret
					&& SqlComparer.EqualObjects(this.InputExpression, y.InputExpression)
					&& SqlComparer.EqualObjects(this.BeginExpression, y.BeginExpression)
					&& SqlComparer.EqualObjects(this.EndExpression, y.EndExpression);
			}
			#endregion



			#region properties

			public SqlExpression InputExpression
			{
				get
				{
					return inputExpression;
				}
			}
			public SqlExpression BeginExpression
			{
				get
				{
					return beginExpression;
				}
			}
			public SqlExpression EndExpression
			{
				get
				{
					return endExpression;
				}
			}

			/// <summary>
			/// Collects parameters from the input and both bounds.
			/// </summary>
			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.InputExpression, this.BeginExpression, this.EndExpression});
				}
			}


			/// <summary>
			/// Adds the children in order: input, begin bound, end bound.
			/// </summary>
			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.InputExpression.SqlNode);
					ret.AddChild(this.BeginExpression.SqlNode);
					ret.AddChild(this.EndExpression.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// Renders input between begin and end. For bounds that render as 1 and 10 with Not
			/// set, the text is not x between 1 and 10.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = this.InputExpression.SqlString + " between " + this.BeginExpression.SqlString + " and " + this.EndExpression.SqlString;
					if (this.Not) ret = "not " + ret;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = this.InputExpression.HtmlString + SqlCodeHtml.Blue(1, "between", 1) + this.BeginExpression.HtmlString + SqlCodeHtml.Blue(1, "and", 1) + this.EndExpression.HtmlString;
					if (this.Not) html = SqlCodeHtml.Blue(0, "not", 1) + html;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
		/// <summary>
		/// Carries the negation inside its keyword. The inherited Not flag still stacks on top, so
		/// with Not set the text reads not x not between 1 and 10.
		/// </summary>
		public class SqlNotBetween : SqlWhereSearch
		{
			#region members
			private SqlExpression inputExpression;
			private SqlExpression beginExpression;
			private SqlExpression endExpression;
			#endregion
			#region constructor
			public SqlNotBetween(SqlExpression inputExpression, SqlExpression beginExpression, SqlExpression endExpression)
			{
				this.inputExpression = inputExpression;
				this.beginExpression = beginExpression;
				this.endExpression = endExpression;
			}
			#endregion
			#region clone & equals
			public override object Clone()
			{
				SqlNotBetween x = (SqlNotBetween)this.MemberwiseClone();
				return x;
			}
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlNotBetween y = (SqlNotBetween)other;
				return ret
					&& SqlComparer.EqualObjects(this.InputExpression, y.InputExpression)
					&& SqlComparer.EqualObjects(this.BeginExpression, y.BeginExpression)
					&& SqlComparer.EqualObjects(this.EndExpression, y.EndExpression);
			}
			#endregion



			#region properties

			public SqlExpression InputExpression
			{
				get
				{
					return inputExpression;
				}
			}
			public SqlExpression BeginExpression
			{
				get
				{
					return beginExpression;
				}
			}
			public SqlExpression EndExpression
			{
				get
				{
					return endExpression;
				}
			}

			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.InputExpression, this.BeginExpression, this.EndExpression});
				}
			}


			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.InputExpression.SqlNode);
					ret.AddChild(this.BeginExpression.SqlNode);
					ret.AddChild(this.EndExpression.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = this.InputExpression.SqlString + " not between " + this.BeginExpression.SqlString + " and " + this.EndExpression.SqlString;
					if (this.Not) ret = "not " + ret;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = this.InputExpression.HtmlString + SqlCodeHtml.Blue(1, "not between", 1) + this.BeginExpression.HtmlString + SqlCodeHtml.Blue(1, "and", 1) + this.EndExpression.HtmlString;
					if (this.Not) html = SqlCodeHtml.Blue(0, "not", 1) + html;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
	#endregion
	#region SqlExists
		/// <summary>
		/// Wraps a SqlSelect subquery as an exists condition.
		/// </summary>
		public class SqlExists : SqlWhereSearch
		{
			#region members
			private SqlSelect subQuery;
			#endregion
			#region constructor
			public SqlExists(SqlSelect query)
			{
				this.subQuery = query;				
			}
			#endregion
			#region clone & equals
			/// <summary>
			/// The reassignment keeps the same SqlSelect instance, so the clone and the original
			/// share one subquery object.
			/// </summary>
			public override object Clone()
			{
				SqlExists x = (SqlExists)this.MemberwiseClone();
				x.subQuery = this.SubQuery;
				return x;
			}
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlExists y = (SqlExists)other;
				return ret
					&& SqlComparer.EqualObjects(this.SubQuery, y.SubQuery);
			}
			#endregion



			#region properties
			public SqlSelect SubQuery
			{
				get
				{
					return subQuery;
				}
			}

			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.SubQuery });
				}
			}


			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.SubQuery.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// No space or bracket is inserted after exists, so the subquery's own SqlString must
			/// supply whatever separates it from the keyword.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = "exists" + this.SubQuery.SqlString;
					if (this.Not) ret = "not " + ret;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = SqlCodeHtml.Blue("exists") + this.SubQuery.HtmlString;
					if (this.Not) html = SqlCodeHtml.Blue(0, "not", 1) + html;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
		/// <summary>
		/// Same structure as SqlExists with not exists built into the keyword; a set Not flag adds
		/// a further leading not.
		/// </summary>
		public class SqlNotExists : SqlWhereSearch
		{
			#region members
			private SqlSelect subQuery;
			#endregion
			#region constructor
			public SqlNotExists(SqlSelect query)
			{
				this.subQuery = query;
			}
			#endregion
			#region clone & equals
			/// <summary>
			/// As in SqlExists, the clone keeps a reference to the same subquery.
			/// </summary>
			public override object Clone()
			{
				SqlNotExists x = (SqlNotExists)this.MemberwiseClone();
				x.subQuery = this.SubQuery;
				return x;
			}

			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlNotExists y = (SqlNotExists)other;
				return ret
					&& SqlComparer.EqualObjects(this.SubQuery, y.SubQuery);
			}
			#endregion
			#region properties
			public SqlSelect SubQuery
			{
				get
				{
					return subQuery;
				}
			}

			public override List<SqlParameter> SqlParameters
			{
				get
				{
					return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.SubQuery });
				}
			}


			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.SubQuery.SqlNode);

					return ret;
				}
			}
			#endregion
			#region methods
			/// <summary>
			/// The keyword is concatenated directly with the subquery text, exactly as SqlExists
			/// does with exists.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = "not exists" + this.SubQuery.SqlString;
					if (this.Not) ret = "not " + ret;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string html = SqlCodeHtml.Blue("not exists") + this.SubQuery.HtmlString;
					if (this.Not) html = SqlCodeHtml.Blue(0, "not", 1) + html;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
	#endregion
	#region SqlIn
		/// <summary>
		/// Tests an expression against either a single subquery or a list of expressions.
		/// </summary>
		public class SqlIn : SqlWhereSearch
		{
			#region members
			private SqlExpression expression;
			private List<SqlExpression> inExpressions;
			#endregion
			#region constructor
			/// <summary>
			/// Creating the list here, with the public constructor chaining to this(), ensures the
			/// list exists before AddRange fills it.
			/// </summary>
			protected SqlIn()
			{
				this.inExpressions = new List<SqlExpression>();
			}

			/// <summary>
			/// params allows SqlIn(x, a, b, c); with no extra arguments the list starts empty.
			/// </summary>
			public SqlIn(SqlExpression expression, params SqlExpression[] inExpression)
				: this()
			{
				this.expression = expression;
				this.InExpressions.AddRange(inExpression);
			}
			#endregion
			#region clone & equals
			/// <summary>
			/// Gives the clone its own list holding the same element references. Adding to one
			/// clone's InExpressions leaves the other's unchanged, while the expressions themselves
			/// stay shared.
			/// </summary>
			public override object Clone()
			{
				SqlIn x = (SqlIn)this.MemberwiseClone();
				x.expression = expression;
				x.inExpressions = new List<SqlExpression>();
				x.InExpressions.AddRange(this.InExpressions);
				return x;
			}

			/// <summary>
			/// other is cast to SqlIn whatever base.Equals returned. SequenceEqual with SqlComparer
			/// makes length and order matter, so x in (1, 2) does not equal x in (2, 1).
			/// </summary>
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlIn y = (SqlIn)other;
				return ret
					&& SqlComparer.EqualObjects(this.Expression, y.Expression)
					&& this.InExpressions.SequenceEqual(y.InExpressions, new SqlComparer());
			}
			#endregion
			#region properties

			public SqlExpression Expression
			{
				get
				{
					return expression;
				}
			}
			/// <summary>
			/// Returns the live list, so callers can add or remove values after construction and
			/// the next render reflects the change.
			/// </summary>
			public List<SqlExpression> InExpressions
			{
				get
				{
					return inExpressions;
				}
			}

			/// <summary>
			/// Parameters of Expression are gathered first, then the overload taking ret adds those
			/// of every list item.
			/// </summary>
			public override List<SqlParameter> SqlParameters
			{
				get
				{
					List<SqlParameter> ret = BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Expression });
					return BaseSqlObject.SqlParametersOf(ret, this.InExpressions.ToArray());
				}
			}


			/// <summary>
			/// Expression is the first child, followed by each list item in list order.
			/// </summary>
			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.Expression.SqlNode);

					foreach (SqlExpression item in InExpressions) { ret.AddChild(item.SqlNode); }

					return ret;
				}
			}
			#endregion
			#region methods
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = "";
					// A sole item whose exact type is SqlSelect is written after in with no added
					// brackets, so the subquery's own text supplies them. Every other case,
					// including several items or a subclass of SqlSelect, is comma-joined inside
					// brackets. Items rendering 1, 2 and 3 give x in (1, 2, 3), and an empty list
					// gives x in ().
					if (this.InExpressions.Count == 1 && InExpressions[0].GetType() == typeof(SqlSelect))
					{
						ret = Expression.SqlString + " in " + InExpressions[0].SqlString;
					}
					else
					{
						ret = expression.SqlString + " in (";
						for (int i = 0; i < InExpressions.Count; i++)
						{
							if (i != 0) ret += ", ";
							ret += InExpressions[i].SqlString;
						}
						ret += ")";
					}
					if (this.Not) ret = "not " + ret;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					// Built as SqlString is, in the same rendering pass.
					OnSqlStringIn(this, EventArgs.Empty);
					string html = Expression.HtmlString + SqlCodeHtml.Blue(1, "in", 1);
					if (this.InExpressions.Count == 1 && InExpressions[0].GetType() == typeof(SqlSelect))
						html += InExpressions[0].HtmlString;
					else
						html += SqlCodeHtml.InRoundBrackets(string.Join(", ".Gray(), InExpressions.Select(e => e.HtmlString)));
					if (this.Not) html = SqlCodeHtml.Blue(0, "not", 1) + html;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
		/// <summary>
		/// Same as SqlIn with not in as the keyword; the inherited Not flag still adds its own
		/// leading not on top.
		/// </summary>
		public class SqlNotIn : SqlWhereSearch
		{
			#region members
			private SqlExpression expression;
			private List<SqlExpression> inExpressions;
			#endregion
			#region constructor
			/// <summary>
			/// Initialises the list before the public constructor's AddRange runs.
			/// </summary>
			protected SqlNotIn()
			{
				this.inExpressions = new List<SqlExpression>();
			}

			public SqlNotIn(SqlExpression expression, params SqlExpression[] inExpression)
				: this()
			{
				this.expression = expression;
				this.InExpressions.AddRange(inExpression);
			}
			#endregion
			#region clone & equals
			/// <summary>
			/// New list, shared elements, as in SqlIn.Clone.
			/// </summary>
			public override object Clone()
			{
				SqlNotIn x = (SqlNotIn)this.MemberwiseClone();
				x.expression = expression;
				x.inExpressions = new List<SqlExpression>();
				x.InExpressions.AddRange(this.InExpressions);
				return x;
			}
			/// <summary>
			/// other is cast to SqlNotIn whatever base.Equals returned, then the comparison is
			/// order-sensitive, as in SqlIn.
			/// </summary>
			public override bool Equals(BaseSqlObject other)
			{
				bool ret= base.Equals(other);
				SqlNotIn y = (SqlNotIn)other;
				return ret
					&& SqlComparer.EqualObjects(this.Expression, y.Expression)
					&& this.InExpressions.SequenceEqual(y.InExpressions, new SqlComparer());
			}

			#endregion
			#region properties

			public SqlExpression Expression
			{
				get
				{
					return expression;
				}
			}
			/// <summary>
			/// The live list; changes made after construction appear in the next render and
			/// parameter collection.
			/// </summary>
			public List<SqlExpression> InExpressions
			{
				get
				{
					return inExpressions;
				}
			}

			/// <summary>
			/// Expression parameters first, then those of each list item.
			/// </summary>
			public override List<SqlParameter> SqlParameters
			{
				get
				{
					List<SqlParameter> ret = BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Expression });
					return BaseSqlObject.SqlParametersOf(ret, this.InExpressions.ToArray());
				}
			}


			public override SqlTreeNode SqlNode
			{
				get
				{
					SqlTreeNode ret=new SqlTreeNode(null, this);
					Nodes.Add(ret);

					ret.AddChild(this.Expression.SqlNode);

					foreach (SqlExpression item in InExpressions) { ret.AddChild(item.SqlNode); }

					return ret;
				}
			}
			#endregion
			#region methods
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = "";
					// The same single-subquery test as SqlIn: only one item of exact type
					// SqlSelect skips the added brackets.
					if (this.InExpressions.Count == 1 && InExpressions[0].GetType() == typeof(SqlSelect))
					{
						ret = Expression.SqlString + " not in " + InExpressions[0].SqlString;
					}
					else
					{
						ret = expression.SqlString + " not in (";
						for (int i = 0; i < InExpressions.Count; i++)
						{
							if (i != 0) ret += ", ";
							ret += InExpressions[i].SqlString;
						}
						ret += ")";
					}
					if (this.Not) ret = "not " + ret;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}
			public override string HtmlString
			{
				get
				{
					// Built as SqlString is, in the same rendering pass.
					OnSqlStringIn(this, EventArgs.Empty);
					// A subquery is appended as is; otherwise items are gray-comma-joined inside
					// brackets.
					string html = Expression.HtmlString + SqlCodeHtml.Blue(1, "not in", 1);
					if (this.InExpressions.Count == 1 && InExpressions[0].GetType() == typeof(SqlSelect))
						html += InExpressions[0].HtmlString;
					else
						html += SqlCodeHtml.InRoundBrackets(string.Join(", ".Gray(), InExpressions.Select(e => e.HtmlString)));
					if (this.Not) html = SqlCodeHtml.Blue(0, "not", 1) + html;
					OnSqlStringOut(this, EventArgs.Empty);
					return html;
				}
			}
			#endregion
		}
	#endregion
}
