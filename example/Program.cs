/*
 * Does the caller's part: builds a config from the arguments (a compression choice by name, a total
 * memory size, then template key=value pairs) and prints it as JSON, followed by the output path.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using WebGLPlayerBuildProgram.Data;

var config = new WebGLPlayerBuildConfig();
if (args.Length > 0)
    config.compressionFormat = Enum.Parse<WebGLCompressionFormat>(args[0]);
if (args.Length > 1)
    config.totalMemory = int.Parse(args[1]);
if (args.Length > 2)
    config.templateCustomKeys = args.Skip(2).Select(pair => pair.Split('=', 2))
        .Select(kv => new WebGLTemplateCustomKey { key = kv[0], value = kv[1] }).ToArray();

var options = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };
options.Converters.Add(new JsonStringEnumConverter());
Console.WriteLine(JsonSerializer.Serialize(config, options));
Console.WriteLine(WebGLPlayerBuildConfig.EditorBuildOutputPath);
