/*
 * Lists the compression choices. Implicit values run 0 to 2, so an unset field reads Brotli.
 */
namespace WebGLPlayerBuildProgram.Data
{
    public enum WebGLCompressionFormat
    {
        Brotli,
        Gzip,
        Disabled
    }
}
