/*
 * Lists the memory growth modes. Implicit values run 0 to 2, so an unset field reads None.
 */
namespace WebGLPlayerBuildProgram.Data
{
    public enum WebGLMemoryGrowthMode
    {
        None,
        Linear,
        Geometric
    }
}
