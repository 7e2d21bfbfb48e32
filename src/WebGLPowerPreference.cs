/*
 * Lists the GPU power preferences. Implicit values run 0 to 2, so an unset field reads Default.
 */
namespace WebGLPlayerBuildProgram.Data
{
    public enum WebGLPowerPreference
    {
        Default,
        LowPower,
        HighPerformance
    }
}
