/*
 * Runtime exception carrying an error code, typically an ApplicationError constant, plus an
 * optional message, argument array and inner exception, all passed straight to BaseException.
 */
using System;
using Sybase.Mobile;

namespace Sybase.Mobile {
    public class ApplicationRuntimeException : BaseException {
        public ApplicationRuntimeException(Int32 errorCode) : base(errorCode) {
        }

        public ApplicationRuntimeException(Int32 errorCode, String msg) : base(errorCode, msg) {
        }

        public ApplicationRuntimeException(Int32 errorCode, String msg, Object[] arguments) : base(errorCode, msg, arguments) {
        }

        public ApplicationRuntimeException(Int32 errorCode, String msg, Exception ex) : base(errorCode, msg, ex) {
        }

        public ApplicationRuntimeException(Int32 errorCode, String msg, Object[] arguments, Exception ex) : base(errorCode, msg, arguments, ex) {
        }

        /// <summary>
        /// Overloads without a message pass a null cast to String, so the base constructor taking a
        /// message is the one chosen.
        /// </summary>
        public ApplicationRuntimeException(Int32 errorCode, Object[] arguments) : base(errorCode, (String)null, arguments) {
        }

        public ApplicationRuntimeException(Int32 errorCode, Exception ex) : base(errorCode, (String)null, ex) {
        }

        public ApplicationRuntimeException(Int32 errorCode, Object[] arguments, Exception ex) : base(errorCode, (String)null, arguments, ex) {
        }
    }
}
