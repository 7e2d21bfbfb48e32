/*
 * Lists the exception support levels. Implicit values run 0 to 3, so an unset field reads None.
 */
namespace WebGLPlayerBuildProgram.Data
{
    public enum WebGLExceptionSupport
    {
        None,
        ExplicitlyThrownExceptionsOnly,
        FullWithoutStacktrace,
        FullWithStacktrace
    }
}
