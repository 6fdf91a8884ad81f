/*
 * An exception that carries a numeric error code alongside its message, read back through
 * GetErrorCode.
 */
using System;

internal sealed class ValidationException : Exception
{
    private int errorCode;
    public ValidationException(string message, int code) :
            base(message)
    {
        errorCode = code;
    }
    public int GetErrorCode()
    {
        return errorCode;
    }
}
