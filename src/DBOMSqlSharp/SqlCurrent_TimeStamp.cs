/*
 * Renders current_timestamp as the bare function name with no brackets, overriding the bracketed
 * layout of BaseSqlDateAndTimeFunction. The function takes no arguments.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlCurrent_TimeStamp : BaseSqlDateAndTimeFunction
    {
        public SqlCurrent_TimeStamp()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "current_timestamp";
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);                
                string result = FunctionName +
                    "";
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                // The HTML form is just FunctionNameHtml, and this getter raises neither
                // OnSqlStringIn nor OnSqlStringOut.
                return FunctionNameHtml;
            }
        }
    }
}
