/*
 * Declares the library's exception types: BaseSqlException derives from System.Exception and only
 * forwards its constructors, and the three subclasses derive from it. Each subclass has a fixed
 * default message for its parameterless constructor and pass-through constructors for a custom
 * message or an inner exception, so one catch of BaseSqlException handles all four types.
 */
using System;
namespace DBOMSqlSharp
{
    public class BaseSqlException : Exception
    {
        public BaseSqlException()
            : base()
        { 
        }
        public BaseSqlException(string message)
            : base(message) 
        {
        }
        public BaseSqlException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
    public class ParameterNotCompatibleException : BaseSqlException
    {
        public ParameterNotCompatibleException() : base("Parameter not compatiple") { }
        public ParameterNotCompatibleException(string message) : base(message) { }
        public ParameterNotCompatibleException(string message, Exception innerException) : base(message, innerException) { }
    }
    public class ObjectNotReadyForTheProcessException : BaseSqlException
    {
        public ObjectNotReadyForTheProcessException() : base("Object not ready for the process") { }
        public ObjectNotReadyForTheProcessException(string message) : base(message) { }
        public ObjectNotReadyForTheProcessException(string message, Exception innerException) : base(message, innerException) { }
    }
    /// <summary>
    /// The parameterless form reports a second set of a value; the other two constructors replace
    /// that text with the caller's message.
    /// </summary>
    public class OnlyOneTimeSetableException : BaseSqlException
    {
        public OnlyOneTimeSetableException() : base("Only one time setable. Set process had been done before.") { }
        public OnlyOneTimeSetableException(string message) : base(message) { }
        public OnlyOneTimeSetableException(string message, Exception innerException) : base(message, innerException) { }
    }
}
