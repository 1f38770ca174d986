// Identity.SharedLibrary: the maker's shared library, not served by any registry; own code, only what the parts call.
using Identity.SharedLibrary.Application.Common.Enums;

namespace Identity.SharedLibrary.Application.Common.Exceptions;

public class TokenException : Exception
{
    public TokenErrorCode ErrorCode { get; }

    public TokenException(TokenErrorCode errorCode, Exception innerException = null)
        : base(innerException == null ? errorCode.ToString() : errorCode + ": " + innerException.Message, innerException)
    {
        ErrorCode = errorCode;
    }
}
