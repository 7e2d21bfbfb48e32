/*
 * Plain data holders with public fields and no logic. A config object gathers flags, sizes,
 * strings and enum choices from the neighbouring enum files, plus an array of template key/value
 * pairs. Nothing here validates or links these values, so any range or consistency rule must be
 * applied by the code that fills or reads them.
 */
namespace WebGLPlayerBuildProgram.Data
{
    public class WebGLTemplateCustomKey
    {
        public string key;
        public string value;
    }

    public class WebGLPlayerBuildConfig
    {
        /// <summary>
        /// As a const, this relative path is copied into calling code at compile time, so changing
        /// it means rebuilding those callers.
        /// </summary>
        public const string EditorBuildOutputPath = "Temp/EditorBuildOutput";
        public bool nameFilesAsHashes;
        public int totalMemory;
        public string templatePath;
        public bool threadsSupport;
        public string bundleVersion;
        public int defaultWebScreenWidth;
        public int defaultWebScreenHeight;
        public string splashScreenStyle;
        public string backgroundColor;
        public string backgroundImage;
        public string modulesDirectory;
        public bool useWebGL20;
        public bool useWebGPU;
        public bool dataCaching;
        public bool decompressionFallback;
        public WebGLCompressionFormat compressionFormat;
        public WebGLTemplateCustomKey[] templateCustomKeys;
        public bool optimizeForSpeed;
        public bool optimizeForSize;
        public WebGLExceptionSupport exceptionMode;
        public bool useWasm;
        public bool useEmbeddedResources;
        public WebGLDebugSymbolMode debugSymbolMode;
        public bool closeOnQuit;
        public bool emitSymbolGraph;
        public string emscriptenLinkerArgs;
        /// <summary>
        /// These memory sizes are long, while totalMemory is an int. Nothing here keeps the initial
        /// size at or below the maximum.
        /// </summary>
        public long initialMemorySize;
        public long maximumMemorySize;
        public WebGLMemoryGrowthMode memoryGrowthMode;
        public long linearMemoryGrowthStep;
        public float geometricMemoryGrowthStep;
        public long memoryGeometricGrowthCap;
        public bool showDiagnostics;
        public WebGLPowerPreference powerPreference;
        public bool webAssemblyTable;
        public bool webAssemblyBigInt;
    }
}
