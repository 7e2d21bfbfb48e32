/*
 * Lists the debug symbol modes. Implicit values run 0 to 2, so an unset field reads Off.
 */
namespace WebGLPlayerBuildProgram.Data
{
    public enum WebGLDebugSymbolMode
    {
        Off,
        External,
        Embedded
    }
}
