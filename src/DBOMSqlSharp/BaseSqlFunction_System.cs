/*
 * Defines one small class per T-SQL system or built-in scalar function. Each class passes its
 * argument expressions to the BaseSqlSystemFunction constructor as an array and returns the
 * lowercase function name from FunctionName. Most classes keep the inherited rendering. The
 * niladic forms that T-SQL writes without parentheses are different: @@error, @@identity,
 * @@rowcount, @@trancount, current_user, session_user and system_user override SqlString to return
 * the bare name between OnSqlStringIn and OnSqlStringOut, and override HtmlString to return
 * FunctionNameHtml. Functions with open-ended argument lists also expose Add, which forwards to
 * AddFunctionParameter after construction.
 */
using System;

namespace DBOMSqlSharp
{
	#region Scalar systemfunction &  built in functions
		/// <summary>
		/// Fixed overloads cover two to five arguments. A longer coalesce list is built by
		/// constructing with up to five and then calling Add for each further argument.
		/// </summary>
		public class SqlCoalesce : BaseSqlSystemFunction
		{
			public SqlCoalesce(SqlExpression expression1, SqlExpression expression2)
				:
				base(new SqlExpression[]{expression1,expression2})
			{
			}

			public SqlCoalesce(SqlExpression expression1, SqlExpression expression2, SqlExpression expression3)
				:
				base(new SqlExpression[]{expression1,expression2,expression3})
			{
			}

			public SqlCoalesce(SqlExpression expression1, SqlExpression expression2, SqlExpression expression3, SqlExpression expression4)
				:
				base(new SqlExpression[]{expression1,expression2,expression3,expression4})
			{
			}

			public SqlCoalesce(SqlExpression expression1, SqlExpression expression2, SqlExpression expression3, SqlExpression expression4, SqlExpression expression5)
				:
				base(new SqlExpression[]{expression1,expression2,expression3,expression4,expression5})
			{
			}

			/// <summary>
			/// Hands one more argument to AddFunctionParameter. This is the only route past the
			/// five-argument constructor, and it can be called any number of times.
			/// </summary>
			public void Add(SqlExpression expression)
			{
				AddFunctionParameter(expression);
			}

			protected override string FunctionName
			{
				get
				{
					return "coalesce";
				}
			}

		}
		/// <summary>
		/// Takes exactly two arguments, collation name first and property second, matching the
		/// argument order collationproperty expects in T-SQL.
		/// </summary>
		public class SqlCollataionProperty : BaseSqlSystemFunction
		{
			public SqlCollataionProperty(SqlExpression collationName, SqlExpression property)
				:
				base(new SqlExpression[] { collationName, property })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "collationproperty";
				}
			}
		}
		/// <summary>
		/// Calls the parameterless base constructor and keeps the inherited rendering, unlike the
		/// @@ classes, which override SqlString to drop everything but the name.
		/// </summary>
		public class SqlColumns_Updated : BaseSqlSystemFunction
		{
			public SqlColumns_Updated()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "columns_updated";
				}
			}
		}


		/// <summary>
		/// current_user is written without parentheses in T-SQL, so both renderings are overridden
		/// to emit only the name.
		/// </summary>
		public class SqlCurrent_User : BaseSqlSystemFunction
		{
			public SqlCurrent_User()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "current_user";
				}
			}

			/// <summary>
			/// Still raises OnSqlStringIn and OnSqlStringOut around the name, so listeners see this
			/// node during a rendering pass just as they do for nodes that render arguments.
			/// </summary>
			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			/// <summary>
			/// Returns FunctionNameHtml directly and, unlike SqlString, raises no In/Out
			/// notifications.
			/// </summary>
			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		/// <summary>
		/// Single-argument wrapper; the expression whose byte length is wanted is the only entry
		/// passed to the base.
		/// </summary>
		public class SqlDataLength : BaseSqlSystemFunction
		{
			public SqlDataLength(SqlExpression expression)
				:
				base(new SqlExpression[] { expression })
			{
			}
			protected override string FunctionName
			{
				get
				{
					return "datalength";
				}
			}
		}

		public class Sql__Error : BaseSqlSystemFunction
		{
			public Sql__Error()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "@@error";
				}
			}

			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		public class SqlError_Line : BaseSqlSystemFunction
		{
			public SqlError_Line()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "error_line";
				}
			}
		}
		public class SqlError_Message : BaseSqlSystemFunction
		{
			public SqlError_Message()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "error_message";
				}
			}
		}
		public class SqlError_Number : BaseSqlSystemFunction
		{
			public SqlError_Number()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "error_number";
				}
			}
		}
		public class SqlError_Procedure : BaseSqlSystemFunction
		{
			public SqlError_Procedure()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "error_procedure";
				}
			}
		}
		public class SqlError_Severity : BaseSqlSystemFunction
		{
			public SqlError_Severity()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "error_severity";
				}
			}
		}
		public class SqlError_State : BaseSqlSystemFunction
		{
			public SqlError_State()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "error_state";
				}
			}
		}


		/// <summary>
		/// The message number is always the first argument, and any substitution values follow it
		/// in the order given.
		/// </summary>
		public class SqlFormatMessage : BaseSqlSystemFunction
		{
			public SqlFormatMessage(SqlExpression messageNumber)
				:
				base(new SqlExpression[] { messageNumber })
			{
			}

			/// <summary>
			/// Called with no values, C# overload resolution picks the single-argument constructor
			/// instead, because a normal-form match beats the expanded params form; both paths
			/// start from the same one-element array.
			/// </summary>
			public SqlFormatMessage(SqlExpression messageNumber, params SqlExpression[] paramValues)
				:
				base(new SqlExpression[] { messageNumber })
			{
				// Each value goes through Add, the same path a caller uses to append values after
				// construction.
				foreach (SqlExpression paramValue in paramValues)
					Add(paramValue);
			}

			public void Add(SqlExpression paramValue)
			{
				AddFunctionParameter(paramValue);
			}


			protected override string FunctionName
			{
				get
				{
					return "formatmessage";
				}
			}
		}


		/// <summary>
		/// Has two constructors because getansinull takes an optional database name: the
		/// parameterless one passes nothing, the other passes the name.
		/// </summary>
		public class SqlGetAnsiNull : BaseSqlSystemFunction
		{
			public SqlGetAnsiNull()
				:
				base()
			{
			}

			public SqlGetAnsiNull(SqlExpression databaseName)
				:
				base(new SqlExpression[] { databaseName })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "getansinull";
				}
			}
		}


		/// <summary>
		/// Takes no arguments and keeps the inherited rendering.
		/// </summary>
		public class SqlHost_Id : BaseSqlSystemFunction
		{
			public SqlHost_Id()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "host_id";
				}
			}
		}
		public class SqlHost_Name : BaseSqlSystemFunction
		{
			public SqlHost_Name()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "host_name";
				}
			}
		}


		/// <summary>
		/// The table name is passed as an expression, so it can be a literal or any other
		/// SqlExpression.
		/// </summary>
		public class SqlIdent_Current : BaseSqlSystemFunction
		{
			public SqlIdent_Current(SqlExpression tableName)
				:
				base(new SqlExpression[] { tableName })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "ident_current";
				}
			}
		}
		/// <summary>
		/// One argument, the table or view name, as for SqlIdent_Seed below.
		/// </summary>
		public class SqlIdent_Incr : BaseSqlSystemFunction
		{
			public SqlIdent_Incr(SqlExpression tableOrViewName)
				:
				base(new SqlExpression[] { tableOrViewName })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "ident_incr";
				}
			}
		}
		public class SqlIdent_Seed : BaseSqlSystemFunction
		{
			public SqlIdent_Seed(SqlExpression tableOrViewName)
				:
				base(new SqlExpression[] { tableOrViewName })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "ident_seed";
				}
			}
		}

		public class Sql__Identity : BaseSqlSystemFunction
		{
			public Sql__Identity()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "@@identity";
				}
			}

			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		/// <summary>
		/// Argument order matters: the checked expression comes first and the replacement value
		/// second.
		/// </summary>
		public class SqlIsNull : BaseSqlSystemFunction
		{
			public SqlIsNull(SqlExpression checkExpression, SqlExpression replacementValue)
				:
				base(new SqlExpression[] { checkExpression, replacementValue })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "isnull";
				}
			}
		}
		public class SqlIsNumeric : BaseSqlSystemFunction
		{
			public SqlIsNumeric(SqlExpression expression)
				:
				base(new SqlExpression[] { expression })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "isnumeric";
				}
			}
		}
		/// <summary>
		/// Parameterless and rendered through the inherited path.
		/// </summary>
		public class SqlNewId : BaseSqlSystemFunction
		{
			public SqlNewId()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "newid";
				}
			}
		}


		/// <summary>
		/// Two expressions in the order given; nullif compares the first against the second.
		/// </summary>
		public class SqlNullIf : BaseSqlSystemFunction
		{
			public SqlNullIf(SqlExpression expression1, SqlExpression expression2)
				:
				base(new SqlExpression[]{ expression1, expression2 })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "nullif";
				}
			}
		}


		/// <summary>
		/// Both constructor arguments are passed to the base in the order they are declared.
		/// </summary>
		public class SqlParseName : BaseSqlSystemFunction
		{
			public SqlParseName(SqlExpression ISelectColumnableName, SqlExpression ISelectColumnablePiece)
				:
				base(new SqlExpression[]{ ISelectColumnableName,ISelectColumnablePiece })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "parsename";
				}
			}
		}


		public class SqlOriginal_Login : BaseSqlSystemFunction
		{
			public SqlOriginal_Login()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "original_login";
				}
			}
		}


		/// <summary>
		/// Bare-name rendering, as for the other @@ classes.
		/// </summary>
		public class Sql__RowCount : BaseSqlSystemFunction
		{
			public Sql__RowCount()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "@@rowcount";
				}
			}

			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		/// <summary>
		/// Overrides FunctionNameHtml to colour the name with SqlCodeHtml.Blue, while its SqlString
		/// and HtmlString stay inherited.
		/// </summary>
		public class SqlRowCount_Big : BaseSqlSystemFunction
		{
			public SqlRowCount_Big()
				:
				base()
			{
			}

			protected override string FunctionNameHtml
			{
				get
				{
					return SqlCodeHtml.Blue(FunctionName);
				}
			}
			protected override string FunctionName
			{
				get
				{
					return "rowcount_big";
				}
			}
		}


		/// <summary>
		/// No arguments; inherited rendering.
		/// </summary>
		public class SqlScope_Identity : BaseSqlSystemFunction
		{
			public SqlScope_Identity()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "scope_identity";
				}
			}
		}

		/// <summary>
		/// The property name is the single argument, supplied as an expression.
		/// </summary>
		public class SqlServerProperty : BaseSqlSystemFunction
		{
			public SqlServerProperty(SqlExpression propertyName)
				:
				base(new SqlExpression[] { propertyName })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "serverproperty";
				}
			}
		}


		/// <summary>
		/// Single option argument passed straight to the base.
		/// </summary>
		public class SqlSessionProperty : BaseSqlSystemFunction
		{
			public SqlSessionProperty(SqlExpression option)
				:
				base(new SqlExpression[] { option })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "sessionproperty";
				}
			}
		}


		/// <summary>
		/// Written without parentheses, so SqlString and HtmlString are overridden the same way as
		/// for current_user.
		/// </summary>
		public class SqlSession_User : BaseSqlSystemFunction
		{
			public SqlSession_User()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "session_user";
				}
			}

			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		/// <summary>
		/// Bare-name rendering, like session_user and current_user.
		/// </summary>
		public class SqlSystem_User : BaseSqlSystemFunction
		{
			public SqlSystem_User()
				:
				base()
			{

			}
			protected override string FunctionName
			{
				get
				{
					return "system_user";
				}
			}

			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		/// <summary>
		/// The @@ name is emitted alone by the SqlString override below.
		/// </summary>
		public class Sql__TranCount : BaseSqlSystemFunction
		{
			public Sql__TranCount()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "@@trancount";
				}
			}

			public override string SqlString
			{
				get
				{
					OnSqlStringIn(this, EventArgs.Empty);
					string ret = FunctionName;
					OnSqlStringOut(this, EventArgs.Empty);
					return ret;
				}
			}

			public override string HtmlString
			{
				get
				{
					return FunctionNameHtml;
				}
			}
		}


		/// <summary>
		/// Has two constructors because user_name takes an optional id: the parameterless one
		/// passes nothing, the other passes the id.
		/// </summary>
		public class SqlUser_Name : BaseSqlSystemFunction
		{
			public SqlUser_Name()
				:
				base()
			{
			}

			public SqlUser_Name(SqlExpression id)
				:
				base(new SqlExpression[] { id })
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "user_name";
				}
			}
		}


		/// <summary>
		/// No arguments; inherited rendering.
		/// </summary>
		public class SqlXAct_State : BaseSqlSystemFunction
		{
			public SqlXAct_State()
				:
				base()
			{
			}

			protected override string FunctionName
			{
				get
				{
					return "xact_state";
				}
			}
		}
	#endregion
}
