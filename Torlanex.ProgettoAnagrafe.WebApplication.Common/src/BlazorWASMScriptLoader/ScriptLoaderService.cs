namespace BlazorWASMScriptLoader;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.VisualBasic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;


/// <summary>
/// Compiles Visual Basic source at run time inside the browser. The metadata references are the
/// app's loaded assemblies, read as plain .dll files from the app's _framework folder through
/// LoaderHttpClient (the browser has no files to read them from); InitAsync loads them once.
/// </summary>
public class ScriptLoaderService
{
    private readonly LoaderHttpClient _httpClient;
    private readonly List<MetadataReference> _references = new List<MetadataReference>();

    public ScriptLoaderService(LoaderHttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task InitAsync()
    {
        if (_references.Count > 0)
        {
            return;
        }

        // The loaded assemblies and those they reference (e.g. Microsoft.VisualBasic.Core, which the
        // scripts call and which may not be loaded yet).
        var loaded = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList();
        foreach (var name in loaded.SelectMany(a => a.GetReferencedAssemblies()).ToList())
        {
            try
            {
                var assembly = Assembly.Load(name);
                if (!loaded.Contains(assembly))
                {
                    loaded.Add(assembly);
                }
            }
            catch (Exception)
            {
                // not shipped with the app: nothing to reference
            }
        }

        foreach (var assembly in loaded)
        {
            // Assemblies that can be read from disk (outside the browser) are taken from there.
            if (!string.IsNullOrEmpty(assembly.Location))
            {
                _references.Add(MetadataReference.CreateFromFile(assembly.Location));
                continue;
            }

            var name = assembly.GetName().Name;
            try
            {
                var image = await _httpClient.GetByteArrayAsync($"_framework/{name}.dll");
                _references.Add(MetadataReference.CreateFromImage(image));
            }
            catch (Exception ex)
            {
                Console.WriteLine("ScriptLoader: riferimento " + name + " non caricato - " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Compiles the source into a library and loads it. Returns null when the source does not
    /// compile; the errors are written to the console.
    /// </summary>
    public Assembly CompileToDLLAssembly(string code, string assemblyName, bool release, SourceCodeKind sourceCodeKind)
    {
        var syntaxTree = VisualBasicSyntaxTree.ParseText(code, new VisualBasicParseOptions(kind: sourceCodeKind));
        var compilation = VisualBasicCompilation.Create(
            assemblyName + "_" + Guid.NewGuid().ToString("N"),
            new[] { syntaxTree },
            _references,
            new VisualBasicCompilationOptions(OutputKind.DynamicallyLinkedLibrary,
                optimizationLevel: release ? OptimizationLevel.Release : OptimizationLevel.Debug,
                concurrentBuild: false));

        using var stream = new MemoryStream();
        var result = compilation.Emit(stream);
        if (!result.Success)
        {
            foreach (var diagnostic in result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error))
            {
                Console.WriteLine(diagnostic.ToString());
            }
            return null;
        }

        return Assembly.Load(stream.ToArray());
    }
}
