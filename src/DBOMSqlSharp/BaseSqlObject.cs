/*
 * Base for the SQL-building objects. Its static fields, shared by every instance, hold the depth
 * of SQL text generation, the root object of the current pass, a stack of open scopes and an alias
 * table. Subclasses call OnSqlStringIn before building their text and OnSqlStringOut after it. The
 * call made at depth zero resets the shared state, and each nested scope is pushed on entry and
 * popped on exit. SqlParametersOf gathers parameters from several objects and skips any whose name
 * is already collected.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DBOMSqlSharp
{
	public class BaseSqlObject : IBaseSqlObject, ICloneable, IEquatable<BaseSqlObject>
	{
		public event EventHandler SqlStringNodeIn;
		public event EventHandler SqlStringNodeOut;

		/// <summary>
		/// Nesting depth shared by all objects; zero means no pass is running, so the next
		/// OnSqlStringIn starts a fresh one.
		/// </summary>
		public static int ExecutionStep = 0;
		public static BaseSqlObject ExecutionRoot;
		public static List<ISqlScope> ExecutionScopes;
		public static Dictionary<string, string> AliasNames;

		/// <summary>
		/// Filled by subclass SqlNode getters, one entry per read.
		/// </summary>
		List<SqlTreeNode> nodes;

		public BaseSqlObject()
		{
			nodes = new List<SqlTreeNode>();
		}

		#region ICloneable
		public virtual object Clone()
		{
			throw new NotImplementedException();
		}
		#endregion

		#region IEquatable
		/// <summary>
		/// Equality here only checks that the runtime types match; a different type throws instead
		/// of returning false, and null is never equal.
		/// </summary>
		public virtual bool Equals(BaseSqlObject other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (this.GetType() != other.GetType())
				throw new ParameterNotCompatibleException(this.GetType().Name + " and " + other.GetType().Name + " are not compatible for the process");

			return true;
		}
		#endregion

		#region IBaseSqlObject
		/// <summary>
		/// Each call must be matched by OnSqlStringOut on the same object, in bracket order, so
		/// that the depth and scope stack unwind correctly.
		/// </summary>
		protected void OnSqlStringIn(object sender, EventArgs e)
		{
			// 	IMPORTANT: ExecutionStep must be changed after ExecutionRoot and sqlScopes, because of execution order
			if (ExecutionStep == 0)
			{
				ExecutionRoot = this;
				ExecutionScopes = new List<ISqlScope>();
				AliasNames = new Dictionary<string, string>();
			}

			if (this is ISqlScope)
			{
				// Scopes are pushed in entry order; OnSqlStringOut pops from the end, which
				// assumes the calls nest.
				ExecutionScopes.Add(this as ISqlScope);
			}
			ExecutionStep++;

			if (SqlStringNodeIn != null)
				SqlStringNodeIn(sender, e);
		}

		protected void OnSqlStringOut(object sender, EventArgs e)
		{
			// Decrementing first means the outermost object leaves the depth at zero, so the next
			// entry starts a new pass.
			ExecutionStep--;

			if (this is ISqlScope)
			{
				ExecutionScopes.RemoveAt(ExecutionScopes.Count - 1);
			}

			if (SqlStringNodeOut != null)
				SqlStringNodeOut(sender, e);
		}

		public bool TypeIn(params Type[] types)
		{
			// Exact type match only; a subclass of a listed type does not count.
			return types.Any(t => t == this.GetType());
		}

		public List<SqlTreeNode> Nodes { get { return nodes; } }
		#endregion

		public static List<SqlParameter> SqlParametersOf(params IBaseSqlObject[] sqlObjects)
		{
			// Stays null when no object contributes parameters, so callers get null rather than an
			// empty list.
			List<SqlParameter> parameters = null;
			foreach (BaseSqlObject bso in sqlObjects)
			{
				List<SqlParameter> objectParameters = (bso == null ? null : bso.SqlParameters);
				if (objectParameters != null)
				{
					if (parameters == null)
						parameters = new List<SqlParameter>();
					// A value or CTE met twice in one statement gives its parameters once.
					parameters.AddRange(objectParameters.Where(p => !parameters.Any(q => q.ParameterName == p.ParameterName)).ToList());
				}
			}

			return parameters;
		}

		public static List<SqlParameter> SqlParametersOf(List<SqlParameter> accumulate, params IBaseSqlObject[] sqlObjects)
		{
			List<SqlParameter> parameters = accumulate;
			List<SqlParameter> objectParameters = SqlParametersOf(sqlObjects);
			if (objectParameters != null)
			{
				if (parameters == null)
					parameters = new List<SqlParameter>();
				parameters.AddRange(objectParameters.Where(p => !parameters.Any(q => q.ParameterName == p.ParameterName)).ToList());
			}

			return parameters;
		}

		public virtual List<SqlParameter> SqlParameters
		{
			// Null makes SqlParametersOf skip this object.
			get { return null; }
		}

		public virtual SqlTreeNode SqlNode
		{
			get { throw new NotImplementedException(); }
		}

		public virtual string SqlString
		{
			get { throw new NotImplementedException(); }
		}

		public virtual string HtmlString
		{
			get { throw new NotImplementedException(); }
		}
	}
}
