/*
 * One test a job: describe a build and hand it on, the defaults, and the output location.
 */
using System;
using System.Linq;
using System.Text.Json;
using WebGLPlayerBuildProgram.Data;
using Xunit;

namespace WebGLPlayerBuildProgram.Data.Tests
{
    /// <summary>
    /// Covers three aspects of WebGLPlayerBuildConfig: a JSON round trip of a fully described
    /// build, the values an unset config starts with, and the output-path constant.
    /// </summary>
    public class WebGLPlayerBuildConfigTests
    {
        [Fact]
        public void DescribedBuildReadsBackAsSet()
        {
            // Values are picked to differ from the defaults checked in the next test, such as Gzip
            // instead of Brotli, so a field that is lost in the round trip fails its assert.
            var config = new WebGLPlayerBuildConfig
            {
                threadsSupport = true,
                totalMemory = 268435456,
                templatePath = "Templates/Minimal",
                initialMemorySize = 33554432,
                maximumMemorySize = 6L << 30,
                geometricMemoryGrowthStep = 0.25f,
                compressionFormat = WebGLCompressionFormat.Gzip,
                powerPreference = WebGLPowerPreference.HighPerformance,
                templateCustomKeys = new[]
                {
                    new WebGLTemplateCustomKey { key = "title", value = "Demo" },
                    new WebGLTemplateCustomKey { key = "theme", value = "dark" }
                }
            };
            // System.Text.Json skips public fields unless IncludeFields is set, and the same
            // options object has to be used for both writing and reading.
            var options = new JsonSerializerOptions { IncludeFields = true };

            var back = JsonSerializer.Deserialize<WebGLPlayerBuildConfig>(JsonSerializer.Serialize(config, options), options);

            Assert.True(back.threadsSupport);
            Assert.Equal(268435456, back.totalMemory);
            Assert.Equal("Templates/Minimal", back.templatePath);
            Assert.Equal(33554432L, back.initialMemorySize);
            // 6L << 30 is 6,442,450,944, which is above int.MaxValue, so this checks that the
            // value comes back without being truncated.
            Assert.Equal(6L << 30, back.maximumMemorySize);
            Assert.Equal(0.25f, back.geometricMemoryGrowthStep);
            Assert.Equal(WebGLCompressionFormat.Gzip, back.compressionFormat);
            Assert.Equal(WebGLPowerPreference.HighPerformance, back.powerPreference);
            // Joining the keys in array order checks both their contents and their sequence in a
            // single comparison.
            Assert.Equal("title=Demo theme=dark", string.Join(" ", back.templateCustomKeys.Select(k => k.key + "=" + k.value)));
        }

        [Fact]
        public void UnsetConfigReadsDefaultsAndEnumsKeepTheirOrder()
        {
            var config = new WebGLPlayerBuildConfig();

            Assert.Equal(WebGLCompressionFormat.Brotli, config.compressionFormat);
            Assert.Equal(WebGLExceptionSupport.None, config.exceptionMode);
            Assert.Equal(WebGLDebugSymbolMode.Off, config.debugSymbolMode);
            Assert.Equal(WebGLMemoryGrowthMode.None, config.memoryGrowthMode);
            Assert.Equal(WebGLPowerPreference.Default, config.powerPreference);
            // Each call fixes both the member names and their order, so inserting or renumbering
            // an enum member makes this test fail.
            Listed<WebGLCompressionFormat>("Brotli", "Gzip", "Disabled");
            Listed<WebGLExceptionSupport>("None", "ExplicitlyThrownExceptionsOnly", "FullWithoutStacktrace", "FullWithStacktrace");
            Listed<WebGLDebugSymbolMode>("Off", "External", "Embedded");
            Listed<WebGLMemoryGrowthMode>("None", "Linear", "Geometric");
            Listed<WebGLPowerPreference>("Default", "LowPower", "HighPerformance");
        }

        static void Listed<T>(params string[] names) where T : struct, Enum
        {
            Assert.Equal(names, Enum.GetNames<T>());
            // The values must run 0 to n-1 in declaration order, for example Brotli 0, Gzip 1,
            // Disabled 2.
            Assert.Equal(Enumerable.Range(0, names.Length), Enum.GetValues<T>().Select(v => Convert.ToInt32(v)));
        }

        /// <summary>
        /// A const initializer only compiles while EditorBuildOutputPath is itself a compile-time
        /// constant.
        /// </summary>
        const string outputPath = WebGLPlayerBuildConfig.EditorBuildOutputPath;

        [Fact]
        public void OutputPathIsACompileTimeConst()
        {
            Assert.Equal("Temp/EditorBuildOutput", outputPath);
        }
    }
}
