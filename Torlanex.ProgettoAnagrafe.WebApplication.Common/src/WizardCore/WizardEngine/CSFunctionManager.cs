/*
 * Translates a VB-like wizard formula into C# statement text, compiles it with Roslyn into an
 * in-memory assembly and runs it. RisolviFunzione rewrites the text through an ordered series of
 * regex and string replacements: bracketed references, string markers, If/Else, Dim and operators.
 * It also recurses into referenced Formula objects and collects their translations as linked
 * methods. Evaluate wraps the translated body and those methods in a generated Evaluator class,
 * passes it to Compile and invokes Eval with the context and the wizard's Funzione as dynamic
 * arguments. The replacement order matters, because later patterns would otherwise match text that
 * earlier steps are meant to rewrite.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public static class CSFunctionManager
    {
        /// <summary>
        /// Returns the translated C# text in FunzioneRichiesta. For each bracketed name that
        /// resolves to a Formula, it also returns a MetodoDiFurnzione holding that formula's own
        /// translation, including those found recursively.
        /// </summary>
        public static FunzioneRisolta RisolviFunzione(string strInput, Wizard refWizard)
        {
            // Carriage returns are dropped so every line ends in a bare \n, which the Dim and If
            // patterns and the final statement splitting depend on.
            string clearedSyntax = strInput.Replace("\r", "").Replace("\t", "");
            //Eventuale Rimozione dei commenti singoli
            clearedSyntax = Regex.Replace(clearedSyntax, @"^[ ]*'.*(\n|$)", "", RegexOptions.Multiline);

            FunzioneRisolta result = new FunzioneRisolta();
            List<MatchResult> variables = new List<MatchResult>();
            // Despite its name, this pattern matches [name].esegui and the next one matches
            // [name].getvalore; the Tipo values below are assigned to match the suffix actually
            // found.
            Regex getValoreRegex = new Regex(@"\[(?<variabile>(?:.*?))\]\.esegui");
            Regex eseguiRegex = new Regex(@"\[(?<variabile>(?:.*?))\]\.getvalore");

            // Matches plain [name] references not followed by either suffix. All matches are
            // collected from the text before any replacement, so each StringToReplace is an exact
            // original substring.
            Regex generalRegex = new Regex(@"\[(?<variabile>(?:.*?))\](?!(\.getvalore|\.esegui))");
            variables.AddRange(generalRegex.Matches(clearedSyntax).Select(x => new MatchResult() { StringToReplace = x.Value, Tipo = MatchResultType.Variabile, Variable = x.Groups["variabile"].Value }));
            variables.AddRange(eseguiRegex.Matches(clearedSyntax).Select(x => new MatchResult() { StringToReplace = x.Value, Tipo = MatchResultType.GetValore, Variable = x.Groups["variabile"].Value }));
            variables.AddRange(getValoreRegex.Matches(clearedSyntax).Select(x => new MatchResult() { StringToReplace = x.Value, Tipo = MatchResultType.Esegui, Variable = x.Groups["variabile"].Value }));

            // Repeated references to the same formula add the same linked function again, and
            // Evaluate skips these by their signature. String.Replace rewrites every occurrence at
            // once, so a repeated match finds nothing left to replace.
            foreach (MatchResult varparam in variables)
            {
                var variabile = refWizard.GetOggettoInterno(varparam.Variable, true);
                if (variabile != null && variabile is Formula)
                {
                    // The referenced formula is translated with the same wizard, and its nested
                    // linked functions are merged into this result.
                    var RisolveFunctionResult = RisolviFunzione(((Formula)variabile).Espressione, refWizard);
                    if (!string.IsNullOrEmpty(RisolveFunctionResult.FunzioneRichiesta))
                    {
                        if (result.FunzioniCollegate == null)
                            result.FunzioniCollegate = new List<MetodoDiFurnzione>();
                        result.FunzioniCollegate.Add(new MetodoDiFurnzione() { Nome = varparam.Variable, Codice = RisolveFunctionResult.FunzioneRichiesta });
                    }
                    if (RisolveFunctionResult.FunzioniCollegate != null)
                        foreach (var FC in RisolveFunctionResult.FunzioniCollegate)
                            result.FunzioniCollegate.Add(FC);

                    // [x].esegui becomes the call x(), matching the private object x() method that
                    // Evaluate generates; [x].getvalore and plain [x] both become the bare name x.
                    switch (varparam.Tipo)
                    {
                        case MatchResultType.Esegui:
                            clearedSyntax = clearedSyntax.Replace(varparam.StringToReplace, varparam.Variable + "()"); break;
                        case MatchResultType.GetValore:
                        default:
                            clearedSyntax = clearedSyntax.Replace(varparam.StringToReplace, (varparam.Variable ?? "")); break;
                    }
                }
                else
                {
                    // Applies to non-Formula objects and null lookups. Example: [Cognome] becomes
                    // Request.Wizard.GetOggettoInterno("Cognome"), which is resolved when the
                    // compiled code runs against the context passed as Request.
                    clearedSyntax = clearedSyntax.Replace(varparam.StringToReplace, "Request.Wizard.GetOggettoInterno(\"" + varparam.Variable + "\")");
                }
            }

            // <vbcrlf> is expected inside a string literal: it closes the literal, appends
            // Environment.NewLine and reopens it.
            clearedSyntax = clearedSyntax.Replace("<vbcrlf>", "\" + Environment.NewLine + \"");
            // Matches <expr> or <expr(n)>, where expr has no '>' or line break. A bare <> is not
            // matched, because at least one character is required between the brackets, so it
            // survives for the later != conversion.
            Regex concateniamoLeStringe = new Regex(@"\<(?<variabile>(?:[^>\r\n]+?))(\((?<padright>(?:\d*))\))*\>");


            // Example: "Nome: <x(10)>" becomes "Nome: " + x.PadRight(10, '_') + "", and the step
            // below strips the trailing empty literal. Matches are materialised before any
            // replacement.
            foreach (Match varparam in concateniamoLeStringe.Matches(clearedSyntax).ToList())
            {
                if (varparam.Groups.ContainsKey("padright") && varparam.Groups["padright"].Value != "")
                    clearedSyntax = clearedSyntax.Replace(varparam.Value, $"\" + {varparam.Groups["variabile"].Value}.PadRight({varparam.Groups["padright"].Value}, '_') + \"");
                else
                    clearedSyntax = clearedSyntax.Replace(varparam.Value, "\" + " + varparam.Groups["variabile"].Value + " + \"");
            }
            // Removes the empty-literal concatenations left when a marker ends a string.
            clearedSyntax = clearedSyntax.Replace(" + \"\"", "");


            // ### Inizio Espressioni condizionali ########################
            Regex ElseIfRegex2 = new Regex(@"if\s+(?<condition>(?:(.*|[\r\n|\n|\r])))\s+then\s+", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // Handles a single-line If, where the statement must follow then on the same line.
            // Groups[2], used below, is the trailing line break, since the unnamed group inside
            // the lookahead is group 1; the rewritten block therefore keeps its line ending.
            Regex IfThenRegex = new Regex(@"if\s+(?<condition>(?:.*))\s+then[ ]+(?!(\r\n|\n|\r))(?<statement>.+)(\r\n|\n|\r)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            Regex DimRegex = new Regex(@"dim\s+(?<variable>(.+))\s+as\s+(?<asclause>([^=|.\r\n]*))(\r\n|\n|\r)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Regex DimWithInitRegex = new Regex(@"dim\s+(?<variable>(.+))\s+as\s+(?<asclause>(.+))\s*=\s*(?<init>(.+))(\r\n|\n|\r)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Regex DimWithInitNoTypeRegex = new Regex(@"dim\s+(?<variable>([^\s|.]+))\s*=\s*(?<asclause>(.*))(\r\n|\n|\r)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            //End If = }
            clearedSyntax = clearedSyntax.Replace("end if", "}", StringComparison.OrdinalIgnoreCase);


            // Single-line Ifs are rewritten first because the block pattern would also match them.
            // Example: if a = 1 and b <> 2 then x = 3 becomes if (a == 1 && b != 2) { x = 3 }. The
            // loop ends because each rewrite removes the then it matched.
            while (IfThenRegex.IsMatch(clearedSyntax))
            {
                var if1Passo1 = IfThenRegex.Match(clearedSyntax);
                // Operators are converted only when surrounded by single spaces, so a=1 is left
                // unchanged.
                string if1p = if1Passo1.Groups["condition"].Value.Replace(" and ", " && ", StringComparison.OrdinalIgnoreCase).Replace(" or ", " || ", StringComparison.OrdinalIgnoreCase).Replace(" = ", " == ", StringComparison.OrdinalIgnoreCase).Replace(" <> ", " != ", StringComparison.OrdinalIgnoreCase);
                clearedSyntax = clearedSyntax.Replace(if1Passo1.Value, $"if ({if1p}) {{ {if1Passo1.Groups["statement"].Value}{if1Passo1.Groups[2].Value} }}");
            }


            // The trailing \s+ consumes the line break after then. The pattern also matches inside
            // elseif, so elseif a then first becomes elseif (a) { and then }else if (a) { on the
            // next line.
            while (ElseIfRegex2.IsMatch(clearedSyntax))
            {
                var if1Passo1 = ElseIfRegex2.Match(clearedSyntax);
                string if1p = if1Passo1.Groups["condition"].Value.Replace(" and ", " && ", StringComparison.OrdinalIgnoreCase).Replace(" or ", " || ", StringComparison.OrdinalIgnoreCase).Replace(" = ", " == ", StringComparison.OrdinalIgnoreCase).Replace(" <> ", " != ", StringComparison.OrdinalIgnoreCase);
                clearedSyntax = clearedSyntax.Replace(if1Passo1.Value, "if (" + if1p + ") {");
            }
            clearedSyntax = clearedSyntax.Replace("elseif", "}else if", StringComparison.OrdinalIgnoreCase);
            clearedSyntax = clearedSyntax.Replace(" else", " }else{", StringComparison.OrdinalIgnoreCase);
            //Corregge il caso "Else" senza Spazio iniziale, in quanto " else" è parte di "elseif"
            clearedSyntax = clearedSyntax.Replace("\nelse", "\n}else{", StringComparison.OrdinalIgnoreCase);

            //Risoluzione delle problematiche di DIM
            while (DimRegex.IsMatch(clearedSyntax))
            {
                // Example: dim n as Integer becomes Integer n; with the type copied verbatim and
                // the line break consumed. The type may not contain '=', '|' or '.', so
                // declarations with initializers fall to the next loop.
                var d = DimRegex.Match(clearedSyntax);
                clearedSyntax = clearedSyntax.Replace(d.Value, d.Groups["asclause"].Value + " " + d.Groups["variable"].Value + ";");
            }

            while (DimWithInitRegex.IsMatch(clearedSyntax))
            {
                var d = DimWithInitRegex.Match(clearedSyntax);
                // Example: dim s as String = "a" becomes String s = "a";.
                clearedSyntax = clearedSyntax.Replace(d.Value, $"{d.Groups["asclause"].Value} {d.Groups["variable"].Value} = {d.Groups["init"].Value};");
            }

            while (DimWithInitNoTypeRegex.IsMatch(clearedSyntax))
            {
                var d = DimWithInitNoTypeRegex.Match(clearedSyntax);
                // Example: dim x = 5 becomes var x = 5;.
                clearedSyntax = clearedSyntax.Replace(d.Value, $"var {d.Groups["variable"].Value} = {d.Groups["asclause"].Value};");
            }

            // Case-sensitive, so only the exact spellings False and True are lowered.
            clearedSyntax = clearedSyntax.Replace("False", "false").Replace("True", "true");

            // Each remaining line break becomes a statement terminator. Lines ending in { or }
            // gain an empty statement, which C# accepts, and Dim lines, whose break was consumed,
            // gain no extra ';'.
            clearedSyntax = clearedSyntax.Replace("\n", ";" + Environment.NewLine);
            // VB string concatenation written with spaces around & becomes +.
            clearedSyntax =
            clearedSyntax.Replace(" & ", " + ");
            //Corregge una problematica dell' ultima riga
            clearedSyntax = clearedSyntax + ";";

            result.FunzioneRichiesta = clearedSyntax;
            return result;
        }

        /// <summary>
        /// Compiles the source as a library against the core library, the assembly defining Wizard
        /// and runtime assemblies found beside the core library; Microsoft.CSharp supports the
        /// dynamic members of the generated code. Returns the loaded assembly, or null after
        /// writing error diagnostics to the console. Each successful call loads a new assembly into
        /// the process.
        /// </summary>
        public static Assembly Compile(string sourceCode)
        {
            SyntaxTree syntaxTree = CSharpSyntaxTree.ParseText(sourceCode);

            // A random name gives each compilation a distinct assembly identity.
            string assemblyName = Path.GetRandomFileName();
            var references = new MetadataReference[] {
            MetadataReference.CreateFromFile(typeof(object).Assembly.Location),
            MetadataReference.CreateFromFile(typeof(Wizard).Assembly.Location),
            MetadataReference.CreateFromFile(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location) ?? Environment.ProcessPath, "System.Runtime.dll")),
            MetadataReference.CreateFromFile(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location) ?? Environment.ProcessPath, "System.Drawing.dll")),
            MetadataReference.CreateFromFile(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location) ?? Environment.ProcessPath, "Microsoft.CSharp.dll")),
            MetadataReference.CreateFromFile(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location) ?? Environment.ProcessPath, "System.Linq.Expressions.dll")),
        };

            // Genero l'assembly in memoria
            CSharpCompilation compilation = CSharpCompilation
                .Create(assemblyName, new[] { syntaxTree }, references, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));


            using (MemoryStream ms = new MemoryStream())
            {
                EmitResult? result = compilation.Emit(ms);

                if (!result.Success)
                {
                    string Buffer = "";

                    // Only error diagnostics are reported; warnings do not block loading.
                    result.Diagnostics.Where(x => x.Severity == DiagnosticSeverity.Error).ToList().ForEach(x => Buffer += x + Environment.NewLine);
                    Console.WriteLine("Compile Error: " + Buffer);

                }
                else
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    return Assembly.Load(ms.ToArray());
                }
            }

            return null;
        }

        /// <summary>
        /// Generates an Evaluator class whose Eval binds Contesto to Request and the wizard's
        /// Funzione to Funzione, both dynamic so member access resolves at run time. Returns the
        /// body's result, a new empty object when the body falls through, or null when compilation,
        /// instance creation or method lookup fails.
        /// </summary>
        public static object Evaluate(object Contesto, FunzioneRisolta syntax, bool WithReturn, string NomeFunzioneRichiamante, Wizard wizard)
        {
            var arguments = new[] { Contesto, wizard.Funzione };

            StringBuilder myClassBuilder = new StringBuilder();
            myClassBuilder.AppendLine("using System;");
            myClassBuilder.AppendLine("using System.Drawing;");
            myClassBuilder.AppendLine("using Microsoft.CSharp;");
            myClassBuilder.AppendLine("");
            myClassBuilder.AppendLine("public class Evaluator");
            myClassBuilder.AppendLine("{");
            myClassBuilder.AppendLine("\tprivate dynamic Request;");
            myClassBuilder.AppendLine("\tprivate dynamic Funzione;");
            myClassBuilder.AppendLine("\tprivate dynamic PEDEMOGRAFICI;");
            myClassBuilder.AppendLine("");
            myClassBuilder.AppendLine("\tpublic object Eval(dynamic Request, dynamic Funzione)");
            myClassBuilder.AppendLine("\t{");
            myClassBuilder.AppendLine("\t\tthis.Request = Request;");
            myClassBuilder.AppendLine("\t\tthis.Funzione = Funzione;");
            myClassBuilder.AppendLine("");
            myClassBuilder.AppendLine("\t\ttry");
            myClassBuilder.AppendLine("\t\t{");
            myClassBuilder.AppendLine("\t\t\t" + syntax.FunzioneRichiesta + "");
            myClassBuilder.AppendLine("\t\t}");
            // Exceptions inside the body are rethrown as ArgumentException carrying only the
            // original message.
            myClassBuilder.AppendLine("\t\tcatch(Exception ex)");
            myClassBuilder.AppendLine("\t\t{");
            myClassBuilder.AppendLine("\t\t\tthrow new ArgumentException(ex.Message);");
            myClassBuilder.AppendLine("\t\t}");
            myClassBuilder.AppendLine("return new object();");
            myClassBuilder.AppendLine("\t}");


            // Each linked formula becomes a parameterless private method returning object, so a
            // translated call x() binds to it. A signature already present in the class text is
            // skipped, which drops repeated references.
            if (syntax.FunzioniCollegate != null)
            {
                foreach (var M in syntax.FunzioniCollegate)
                {
                    var Firma = "private object " + M.Nome + "()";
                    if (!myClassBuilder.ToString().Contains(Firma))
                    {
                        myClassBuilder.AppendLine("");
                        myClassBuilder.AppendLine(Firma);
                        myClassBuilder.AppendLine("{");
                        myClassBuilder.AppendLine(M.Codice);
                        myClassBuilder.AppendLine("}");
                    }
                }
            }
            myClassBuilder.AppendLine("}");


            var myClass = Compile(myClassBuilder.ToString());

            if (myClass != null)
            {
                var ev = myClass.CreateInstance("Evaluator");
                if (ev != null)
                {
                    var method = ev.GetType().GetMethod("Eval");
                    if (method != null)
                    {
                        try
                        {
                            // Invoke wraps exceptions from Eval in TargetInvocationException, so
                            // the inner message is reported, prefixed with the caller's function
                            // name.
                            return method.Invoke(ev, arguments);
                        }
                        catch (Exception ex)
                        {
                            throw new ArgumentException("Errore nella Funzione " + NomeFunzioneRichiamante + " - " + (ex.InnerException ?? ex).Message);
                        }
                    }
                }
            }

            return null;
        }
    }
}
