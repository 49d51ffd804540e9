/*
 * Carries error code INVALID_DATA_TYPE (31000). Its text comes from the code lookup in
 * BaseException.Message, and FinishInit returns this.
 */
using Sybase.Mobile;             // for BaseException

namespace Sybase.Reflection
{
public class InvalidDataTypeException : BaseException {

	public const int INVALID_DATA_TYPE = 31000;

	public InvalidDataTypeException(int errorCode) : base(errorCode) {
	}

	public InvalidDataTypeException FinishInit() {
		return this;
	}
}
}
