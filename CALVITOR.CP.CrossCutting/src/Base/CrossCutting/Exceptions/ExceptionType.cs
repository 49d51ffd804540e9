/*
 * Defines the severity kinds an exception can carry, each with a lowercase text description.
 */
namespace CALVITOR.Base.CrossCutting.Exceptions
{
    using System.ComponentModel;

    public enum ExceptionType
    {
        [Description("warning")] WARNING = 0,

        [Description("error")] ERROR = 1,

        [Description("pan")] PAN = 2
    }
}
