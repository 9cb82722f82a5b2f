/*
 * Builds a SQL case expression from when/then pairs and an optional else, with or without an input
 * expression held in Expressions. When, Then and Else each wrap one part and render it after its
 * keyword. SqlCase keeps whens and thens in two parallel lists matched by index, and Add keeps all
 * whens of one kind, either expressions or searches. Add mutates the instance, while AddWhen and
 * SetElse clone it and change only the copy. SqlString, HtmlString and SqlNode walk the parts in
 * the same order: input expression, each when followed by its then, and then the else.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DBOMSqlSharp
{
    public class SqlCase : BaseSqlSystemFunction
    {
        /// <summary>
        /// Wraps the condition of one branch, a SqlWhereSearch or a SqlExpression stored as
        /// BaseSqlObject. The implicit conversions let Add turn either kind into a When with a
        /// cast.
        /// </summary>
        public class When : BaseSqlObject
        {
            private BaseSqlObject value;

            /// <summary>
            /// Protected, so outside code gets a When only through the typed constructors or the
            /// implicit conversions.
            /// </summary>
            protected When()
            {
            }

            public When(SqlWhereSearch value)
                : this()
            {
                this.value = value;
            }

            public When(SqlExpression value)
                : this()
            {
                this.value = value;
            }

            /// <summary>
            /// MemberwiseClone gives a shallow copy, and the clone refers to the same Value object.
            /// </summary>
            public override object Clone()
            {
                SqlCase.When result = (SqlCase.When)MemberwiseClone();
                return result;
            }

            public override bool Equals(BaseSqlObject other)
            {
                // other is cast to When directly, and the Value comparison runs only when
                // base.Equals is already true.
                bool result = base.Equals(other);
                SqlCase.When ocase = (SqlCase.When)other;
                result = result && SqlComparer.EqualObjects(Value, ocase.Value);
                return result;
            }

            /// <summary>
            /// Called by the (SqlCase.When) casts in Add. Each conversion makes a new When, and a
            /// null argument yields a When whose Value is null.
            /// </summary>
            public static implicit operator SqlCase.When(SqlWhereSearch search)
            {
                return new SqlCase.When(search);
            }

            public static implicit operator SqlCase.When(SqlExpression expression)
            {
                return new SqlCase.When(expression);
            }

            public BaseSqlObject Value
            {
                get
                {
                    return value;
                }
            }

            public override List<SqlParameter> SqlParameters
            {
                get
                {
                    return SqlParametersOf(Value);
                }
            }

            public override SqlTreeNode SqlNode
            {
                get
                {
                    // Each read makes a new SqlTreeNode, records it in Nodes and hangs the Value's
                    // node beneath it, so reading the property twice records two nodes.
                    SqlTreeNode result = new SqlTreeNode(null, this);
                    Nodes.Add(result);
                    result.AddChild(Value.SqlNode);
                    return result;
                }
            }

            public override string SqlString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    // A null Value, as made from a null argument to Add, fails here when
                    // Value.SqlString is read.
                    string result = "when " + Value.SqlString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return result;
                }
            }

            public override string HtmlString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string result = SqlCodeHtml.Blue(0, "when", 1) + Value.HtmlString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return result;
                }
            }
        }

        /// <summary>
        /// Wraps the result of one branch. Only a SqlExpression can be stored, but Value is exposed
        /// as BaseSqlObject, as in When and Else.
        /// </summary>
        public class Then : BaseSqlObject
        {
            private SqlExpression value;

            protected Then()
            {
            }

            public Then(SqlExpression value)
                : this()
            {
                this.value = value;
            }

            public override object Clone()
            {
                SqlCase.Then result = (SqlCase.Then)MemberwiseClone();
                return result;
            }

            public override bool Equals(BaseSqlObject other)
            {
                bool result = base.Equals(other);
                // Using as with the null check makes any object that is not a Then compare unequal
                // instead of throwing.
                SqlCase.Then ocase = other as SqlCase.Then;
                result = result && ocase != null && SqlComparer.EqualObjects(Value, ocase.Value);
                return result;
            }

            public static implicit operator SqlCase.Then(SqlExpression expression)
            {
                return new SqlCase.Then(expression);
            }

            public BaseSqlObject Value
            {
                get
                {
                    return value;
                }
            }

            public override List<SqlParameter> SqlParameters
            {
                get
                {
                    return SqlParametersOf(Value);
                }
            }

            public override SqlTreeNode SqlNode
            {
                get
                {
                    // Same node pattern as When.SqlNode: each read adds one new node to Nodes.
                    SqlTreeNode result = new SqlTreeNode(null, this);
                    Nodes.Add(result);
                    result.AddChild(Value.SqlNode);
                    return result;
                }
            }

            public override string SqlString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string result = "then " + Value.SqlString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return result;
                }
            }

            public override string HtmlString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string result = SqlCodeHtml.Blue(0, "then", 1) + Value.HtmlString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return result;
                }
            }
        }

        /// <summary>
        /// Wraps the else result. The public parameterless constructor leaves Value null, and
        /// SqlNode, SqlString and HtmlString all dereference Value. SetElse always supplies a
        /// value.
        /// </summary>
        public class Else : BaseSqlObject
        {
            private SqlExpression value;

            public Else()
            {
            }

            public Else(SqlExpression value)
                : this()
            {
                this.value = value;
            }

            public override object Clone()
            {
                SqlCase.Else result = (SqlCase.Else)MemberwiseClone();
                return result;
            }

            public override bool Equals(BaseSqlObject other)
            {
                bool result = base.Equals(other);
                SqlCase.Else ocase = other as SqlCase.Else;
                result = result && ocase != null && SqlComparer.EqualObjects(Value, ocase.Value);
                return result;
            }

            public static implicit operator SqlCase.Else(SqlExpression expression)
            {
                return new SqlCase.Else(expression);
            }

            public BaseSqlObject Value
            {
                get
                {
                    return value;
                }
            }

            public override List<SqlParameter> SqlParameters
            {
                get
                {
                    return SqlParametersOf(Value);
                }
            }

            public override SqlTreeNode SqlNode
            {
                get
                {
                    SqlTreeNode result = new SqlTreeNode(null, this);
                    Nodes.Add(result);
                    result.AddChild(Value.SqlNode);
                    return result;
                }
            }

            public override string SqlString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string result = "else " + Value.SqlString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return result;
                }
            }

            public override string HtmlString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string result = SqlCodeHtml.Blue(0, "else", 1) + Value.HtmlString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return result;
                }
            }
        }

        /// <summary>
        /// whens[i] pairs with thens[i]. Every Add appends to both lists, keeping their counts
        /// equal, and rendering reads Thens[i] for each index of Whens.
        /// </summary>
        private List<SqlCase.When> whens;
        private List<SqlCase.Then> thens;
        /// <summary>
        /// Stays null until SetElse is called on a copy; while it is null, no else clause is
        /// rendered.
        /// </summary>
        private SqlCase.Else elseValue;
        
        /// <summary>
        /// Expressions stays empty here, so nothing follows "case" before the first when.
        /// </summary>
        public SqlCase()
        {
            whens = new List<When>();
            thens = new List<Then>();
        }

        /// <summary>
        /// The input expression becomes Expressions[0] through the base constructor and is rendered
        /// right after "case".
        /// </summary>
        public SqlCase(SqlExpression inputExpression)
            : base(inputExpression)
        {
            whens = new List<When>();
            thens = new List<Then>();
        }

        /// <summary>
        /// Fresh lists holding the same When and Then objects replace the shared ones, so adding to
        /// the copy leaves the original's lists alone. elseValue and the wrapped parts remain
        /// shared.
        /// </summary>
        public override object Clone()
        {
            SqlCase result = (SqlCase)MemberwiseClone();
            result.whens = new List<SqlCase.When>();
            result.Whens.AddRange(Whens);
            result.thens = new List<SqlCase.Then>();
            result.Thens.AddRange(Thens);
            return result;
        }

        /// <summary>
        /// Only the number of Expressions is compared in this method. Whens and thens must match
        /// pairwise in order through SqlComparer, and the else values through EqualObjects. other
        /// is cast to SqlCase directly.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool result = base.Equals(other);
            SqlCase ocase = (SqlCase)other;
            result = result &&
                Expressions.Count == ocase.Expressions.Count &&
                Whens.SequenceEqual(ocase.Whens, new SqlComparer()) &&
                Thens.SequenceEqual(ocase.Thens, new SqlComparer()) &&
                SqlComparer.EqualObjects(ElseValue, ocase.ElseValue);
            return result;
        }

        /// <summary>
        /// Returns the live list. Adding to it directly skips the kind check in Add and can leave
        /// Whens longer than Thens, while the rendering loops index both lists by Whens.Count.
        /// </summary>
        public List<SqlCase.When> Whens
        {
            get
            {
                return whens;
            }
        }

        public List<SqlCase.Then> Thens
        {
            get
            {
                return thens;
            }
        }

        public SqlCase.Else ElseValue
        {
            get
            {
                return elseValue;
            }
        }

        /// <summary>
        /// Adds an expression-form pair in place. It rejects mixing after a search-form when.
        /// </summary>
        public void Add(SqlExpression when, SqlExpression then)
        {
            // Only the last when is checked; because every Add applies the matching check, all
            // earlier whens share its kind. The check runs before either list changes, so a
            // rejected call adds nothing. A last when with a null Value matches neither check, so
            // the next pair of either kind is accepted.
            if (Whens.Count > 0 && Whens.Last().Value is SqlWhereSearch)
                throw new ParameterNotCompatibleException("When parameters must be compatiple with the input expression of the case");
            // These casts call the implicit conversions of When and Then, so each pair gets new
            // wrapper objects.
            Whens.Add((SqlCase.When)when);
            Thens.Add((SqlCase.Then)then);
        }

        public void Add(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2)
        {
            // Pairs are added in argument order. All of them are expression-form, so only the
            // first pair can be rejected, and that happens before anything is added.
            Add(when1, then1);
            Add(when2, then2);
        }

        public void Add(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2, SqlExpression when3, SqlExpression then3)
        {
            // Reuses the two-pair overload and then adds the third pair; each larger overload
            // chains the same way, one pair more.
            Add(when1, then1, when2, then2);
            Add(when3, then3);
        }

        public void Add(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2, SqlExpression when3, SqlExpression then3, SqlExpression when4, SqlExpression then4)
        {
            Add(when1, then1, when2, then2, when3, then3);
            Add(when4, then4);
        }

        public void Add(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2, SqlExpression when3, SqlExpression then3, SqlExpression when4, SqlExpression then4, SqlExpression when5, SqlExpression then5)
        {
            Add(when1, then1, when2, then2, when3, then3, when4, then4);
            Add(when5, then5);
        }

        public SqlCase AddWhen(SqlExpression when, SqlExpression then)
        {
            // Works on a clone, so the receiver is unchanged. If Add throws, the clone is dropped
            // and the receiver keeps its old pairs. For example, c2 = c1.AddWhen(a, b) leaves c1
            // with n pairs and gives c2 n + 1.
            SqlCase result = (SqlCase)Clone();
            result.Add(when, then);
            return result;
        }

        public SqlCase AddWhen(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2);
            return result;
        }

        public SqlCase AddWhen(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2, SqlExpression when3, SqlExpression then3)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2, when3, then3);
            return result;
        }

        public SqlCase AddWhen(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2, SqlExpression when3, SqlExpression then3, SqlExpression when4, SqlExpression then4)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2, when3, then3, when4, then4);
            return result;
        }

        public SqlCase AddWhen(SqlExpression when1, SqlExpression then1, SqlExpression when2, SqlExpression then2, SqlExpression when3, SqlExpression then3, SqlExpression when4, SqlExpression then4, SqlExpression when5, SqlExpression then5)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2, when3, then3, when4, then4, when5, then5);
            return result;
        }

        /// <summary>
        /// The search-form counterpart: it rejects adding after a when whose value is an
        /// expression.
        /// </summary>
        public void Add(SqlWhereSearch when, SqlExpression then)
        {
            // Mirror of the expression check: a search is refused when the last when holds a
            // SqlExpression. A last when with a null Value again lets it through, and a refused
            // call changes nothing.
            if (Whens.Count > 0 && Whens.Last().Value is SqlExpression)
                throw new ParameterNotCompatibleException("When parameters must be compatiple with the input expression of the case");
            Whens.Add((SqlCase.When)when);
            Thens.Add((SqlCase.Then)then);
        }

        public void Add(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2)
        {
            // Every pair here is a search, so only the first pair can be refused.
            Add(when1, then1);
            Add(when2, then2);
        }

        public void Add(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2, SqlWhereSearch when3, SqlExpression then3)
        {
            Add(when1, then1, when2, then2);
            Add(when3, then3);
        }

        public void Add(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2, SqlWhereSearch when3, SqlExpression then3, SqlWhereSearch when4, SqlExpression then4)
        {
            Add(when1, then1, when2, then2, when3, then3);
            Add(when4, then4);
        }

        public void Add(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2, SqlWhereSearch when3, SqlExpression then3, SqlWhereSearch when4, SqlExpression then4, SqlWhereSearch when5, SqlExpression then5)
        {
            Add(when1, then1, when2, then2, when3, then3, when4, then4);
            Add(when5, then5);
        }

        public SqlCase AddWhen(SqlWhereSearch when, SqlExpression then)
        {
            // Same copy-then-add pattern as the expression-form AddWhen overloads.
            SqlCase result = (SqlCase)Clone();
            result.Add(when, then);
            return result;
        }

        public SqlCase AddWhen(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2);
            return result;
        }

        public SqlCase AddWhen(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2, SqlWhereSearch when3, SqlExpression then3)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2, when3, then3);
            return result;
        }

        public SqlCase AddWhen(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2, SqlWhereSearch when3, SqlExpression then3, SqlWhereSearch when4, SqlExpression then4)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2, when3, then3, when4, then4);
            return result;
        }

        public SqlCase AddWhen(SqlWhereSearch when1, SqlExpression then1, SqlWhereSearch when2, SqlExpression then2, SqlWhereSearch when3, SqlExpression then3, SqlWhereSearch when4, SqlExpression then4, SqlWhereSearch when5, SqlExpression then5)
        {
            SqlCase result = (SqlCase)Clone();
            result.Add(when1, then1, when2, then2, when3, then3, when4, then4, when5, then5);
            return result;
        }

        public SqlCase SetElse(SqlExpression elseExpression)
        {
            // Replaces the else on a copy only. A null argument becomes a SqlNull expression, so
            // the copy gets an else holding SqlNull instead of no else at all. No method here
            // removes an else once it is set.
            SqlCase result = (SqlCase)Clone();
            result.elseValue = elseExpression ?? new SqlNull();
            return result;
        }

        protected override string FunctionName   
        {
            get
            {
                return "case";
            }
        }

        public override List<SqlParameter> SqlParameters
        {
            get
            {
                // Parameters are gathered from all whens, then all thens, then the else, and each
                // call passes on the list built so far. ElseValue is passed even when it is null.
                List<SqlParameter> result = SqlParametersOf(Whens.ToArray());
                result = SqlParametersOf(result, Thens.ToArray());
                result = SqlParametersOf(result, ElseValue);
                return result;
            }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                // Children follow the rendering order: the input expression if present, then each
                // when followed by its then, then the else. As in the wrapper classes, each read
                // records a new node in Nodes.
                SqlTreeNode result = new SqlTreeNode(null, this);
                Nodes.Add(result);
                if (Expressions.Count == 1)
                    result.AddChild(Expressions[0].SqlNode);
                for (int i = 0; i < Whens.Count; i++)
                {
                    result.AddChild(Whens[i].SqlNode);
                    result.AddChild(Thens[i].SqlNode);
                }
                if (!object.ReferenceEquals(ElseValue, null))
                    result.AddChild(ElseValue.SqlNode);
                return result;
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // With input x, one pair and an else, the result is "case x", then "\n\t" +
                // LineTabed(2) of the when text + " " + LineTabed(2) of the then text, then
                // "\n\telse …", then "\nend". Without an else, that line is left out.
                string result = "case";
                if (Expressions.Count == 1)
                    result += " " + Expressions[0].SqlString;
                for (int i = 0; i < Whens.Count; i++)
                {
                    result +=
                        "\n\t" +
                        Whens[i].SqlString.LineTabed(2) + " " +
                        Thens[i].SqlString.LineTabed(2);
                }
                // ReferenceEquals tests for a missing else without going through any == overload
                // the types may define.
                if (!object.ReferenceEquals(ElseValue, null))
                    result += "\n\t" + ElseValue.SqlString;
                result += "\nend";
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass.
                OnSqlStringIn(this, EventArgs.Empty);
                // The br and Tab calls stand where SqlString has "\n" and "\t", and
                // Tab_After_br(…, 2) stands where it has LineTabed(2).
                string result = SqlCodeHtml.Blue("case");
                if (Expressions.Count == 1)
                    result += " " + Expressions[0].HtmlString;
                for (int i = 0; i < Whens.Count; i++)
                    result += HtmlCode.br() + HtmlCode.Tab() + HtmlCode.Tab_After_br(Whens[i].HtmlString, 2) + " " + HtmlCode.Tab_After_br(Thens[i].HtmlString, 2);
                if (!object.ReferenceEquals(ElseValue, null))
                    result += HtmlCode.br() + HtmlCode.Tab() + ElseValue.HtmlString;
                result += HtmlCode.br() + SqlCodeHtml.Blue("end");
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }
    }
}
