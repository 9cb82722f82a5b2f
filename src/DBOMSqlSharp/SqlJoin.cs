/*
 * Models one join clause of a query: a data source (From) plus an optional ON condition (On), with
 * the join keyword supplied by a subclass through JoinOperator. SqlString, HtmlString, SqlNode and
 * SqlParameters each read From and On and delegate to them, so a join renders as its keyword, then
 * the source, its alias and the condition. The base JoinOperator throws, so rendering needs a
 * subclass that overrides it, as the four below do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class SqlJoin : BaseSqlObject
    {
        /// <summary>
        /// Assigned only by the public constructor and never reassigned afterwards, so a join's
        /// source and condition stay fixed once it is built.
        /// </summary>
        ISqlFrom from;
        SqlOn on;

        protected SqlJoin() { }

        public SqlJoin(ISqlFrom from, SqlOn on)
            : this()
        {
            this.from = from;
            this.on = on;
        }

        public override Object Clone()
        {
            // Shallow copy: the clone shares the same From and On objects with the original, so
            // mutating either object affects both joins.
            SqlJoin clone = (SqlJoin) this.MemberwiseClone();
            return clone;
        }

        public override Boolean Equals(BaseSqlObject other)
        {
            Boolean baseEqual = base.Equals(other);
            // The cast runs whatever base.Equals returned, so other must be a SqlJoin or a
            // subclass, or the cast throws InvalidCastException.
            SqlJoin otherJoin = (SqlJoin)other;
            return baseEqual && SqlComparer.EqualObjects(this.From, otherJoin.From) && SqlComparer.EqualObjects(this.On, otherJoin.On);
        }

        public String ConnectionString
        {
            get
            {
                return (this.From).ConnectionString;
            }
        }

        /// <summary>
        /// When From is a scope whose type matches one of types, From itself is yielded first. A
        /// scope with inScopes false ends the walk there. Otherwise the walk goes on into From's
        /// own DataSources. A From that is not a scope is never yielded directly, only through that
        /// recursive call. An empty types list never matches the first check.
        /// </summary>
        public IEnumerable<ISqlFrom> DataSources(Boolean inScopes, params System.Type[] types)
        {
            if (this.From is ISqlScope && types.Any(new Func<Type, bool>(IsFromOfType)))
            {
                yield return this.From;
            }
            if (this.From is ISqlScope && !inScopes)
            {
                yield break;
            }
            foreach (ISqlFrom source in this.From.DataSources(inScopes, types))
            {
                yield return source;
            }
        }

        bool IsFromOfType(System.Type t)
        {
            // The equality test is needed because Type.IsSubclassOf is false for a type compared
            // with itself. IsSubclassOf is also false for interfaces, so an interface passed in
            // types never matches here.
            return ((this.From).GetType() == t || (this.From).GetType().IsSubclassOf(t));
        }

        public ISqlFrom From
        {
            get
            {
                return from;
            }
        }

        public SqlOn On
        {
            get
            {
                return on;
            }
        }

        public virtual String JoinOperator
        {
            get
               { 
                // A plain SqlJoin has no keyword, and SqlString and HtmlString both read this
                // property, so they throw for it too.
                throw new NotSupportedException();
               }
        }


        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                return BaseSqlObject.SqlParametersOf(this.From, this.On);
            }
        }


        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                // Each read of SqlNode builds a new node and adds it to Nodes, so repeated reads
                // add repeated entries.
                Nodes.Add(node);
                // A CTE source becomes a node for the CTE object itself, not its own SqlNode tree,
                // matching SqlString, which renders a CTE by name.
                SqlTreeNode fromNode = (this.From is SqlCte) ? new SqlTreeNode(node, (SqlCte)this.From) : this.From.SqlNode;
                node.AddChild(fromNode);
                // A cross join has no ON.
                if (On != null) node.AddChild(On.SqlNode);
                return node;
            }
        }


        public override string SqlString
        {
            get
            {
                this.OnSqlStringIn(this, new System.EventArgs());
                // A CTE source is written by name, not by its body. Example: an inner join to a
                // source rendering as T, with alias t and condition text C, gives "inner join T t
                // C", with single spaces between the parts.
                String fromText = (this.From is SqlCte) ? ((SqlCte)this.From).CteName : this.From.SqlString;
                String aliasText = (this.From.AliasName == null) ? "" : " " + this.From.AliasName;
                String result = JoinOperator + " " + fromText + aliasText + (On == null ? "" : " " + On.SqlString);
                this.OnSqlStringOut(this, new System.EventArgs());
                return result;
            }
        }


        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass.
                this.OnSqlStringIn(this, new System.EventArgs());
                String fromHtml = (this.From is SqlCte) ? SqlCodeHtml.Black(((SqlCte)this.From).CteName) : this.From.HtmlString;
                String aliasHtml = (this.From.AliasName == null) ? "" : SqlCodeHtml.Black(1, this.From.AliasName);
                String result = SqlCodeHtml.Blue(0, JoinOperator, 1) + fromHtml + aliasHtml + (On == null ? "" : " " + On.HtmlString);
                this.OnSqlStringOut(this, new System.EventArgs());
                return result;
            }
        }
    }

    public class SqlInnerJoin : SqlJoin
    {
        public SqlInnerJoin(ISqlFrom from, SqlOn on) : base(from, on)
        { }

        public override String JoinOperator
        {
            get
            {
                return "inner join";
            }
        }
    }

    public class SqlLeftJoin : SqlJoin
    {
        public SqlLeftJoin(ISqlFrom from, SqlOn on)
            : base(from, on)
        { }

        public override String JoinOperator
        {
            get
            {
                return "left join";
            }
        }
    }

    public class SqlRightJoin : SqlJoin
    {
        public SqlRightJoin(ISqlFrom from, SqlOn on)
            : base(from, on)
        { }

        public override String JoinOperator
        {
            get
            {
                return "right join";
            }
        }
    }

    public class SqlCrossJoin : SqlJoin
    {
        /// <summary>
        /// The on argument may be null; SqlNode then adds no condition child and the rendered text
        /// ends after the source and alias.
        /// </summary>
        public SqlCrossJoin(ISqlFrom from, SqlOn on)
            : base(from, on)
        { }

        public override String JoinOperator
        {
            get
            {
                return "cross join";
            }
        }
    }


}
