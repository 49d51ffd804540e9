namespace CALVITOR.CP.CrossCutting.Exceptions
{
    using System;
    using Base.CrossCutting.Exceptions;

    /// <summary>
    /// Exception based on Business Rule.
    /// </summary>
    public class BusinessException : Exception
    {
        public string Id { get; }

        /// <summary>
        /// Derived from the Id prefix on each read, so a "err_"/"war_" check is case-sensitive and
        /// a null Id makes this getter throw.
        /// </summary>
        public ExceptionType Type
        {
            get
            {
                if (this.Id.StartsWith("err_"))
                {
                    return ExceptionType.ERROR;
                }

                if (this.Id.StartsWith("war_"))
                {
                    return ExceptionType.WARNING;
                }

                // Any Id without a matching prefix, including an empty one, lands here.
                return ExceptionType.PAN;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessException" /> class.
        /// </summary>
        /// <param name="id">The Identifier.</param>
        public BusinessException(string id)
        {
            // Stored as given, without validation.
            this.Id = id;
        }
    }
}
