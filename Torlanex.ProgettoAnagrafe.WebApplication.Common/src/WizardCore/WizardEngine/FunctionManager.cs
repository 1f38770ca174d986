/*
 * Translates wizard expressions written with [Name] references and <Tag> placeholders into Visual
 * Basic source, compiles it with Roslyn and runs it against a wizard context. RisolviFunzione
 * rewrites the expression text. Each referenced Formula is resolved recursively and kept as a
 * linked helper in FunzioneRisolta.FunzioniCollegate. Evaluate wraps the rewritten text in an
 * Evaluator class with an async Eval method and appends the helpers. It then runs
 * ParseFunctionCalls and ModifyNonAwaitableFunctions, in that order, to place Await around
 * Funzione.* calls before compiling and invoking Eval by reflection. Compile is a separate
 * in-memory Visual Basic compiler that returns the loaded assembly, or null on errors.
 */
using BlazorBootstrap;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.CodeAnalysis.VisualBasic;
using System.Linq;
using Microsoft.CodeAnalysis;
using System.Text.RegularExpressions;
using Microsoft.CodeAnalysis.Emit;
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// Has no fields, so each method works only on its arguments and on the Wizard it extends.
    /// </summary>
    public static class FunctionManager
    {
        /// <summary>
        /// Works in two passes over Testo. The first handles [Name] references: names that resolve
        /// to a Formula become awaited helper calls, and other names become
        /// Request.Wizard.GetOggettoInterno("Name") lookups. The second pass splices &lt;Tag&gt;
        /// placeholders into VB string concatenation. The rewritten text is returned in
        /// FunzioneRichiesta.
        /// </summary>
        public static FunzioneRisolta RisolviFunzione(this Wizard Wizard, string Testo)
        {
            // vpFunctions holds the bracket texts still to be rewritten, and vBrackets is always
            // its last index, so -1 means empty. The Esegui and Execute lists with their counters
            // follow the same pattern.
            List<string> vpFunctions = new List<string>();
            int vBrackets = -1;
            bool vInsideFunction = false;
            string vToSearch = "";
            List<string> vpFunctionsToEsegui = new List<string>();
            int vEseguiFunctions = -1;

            List<string> vpFunctionsToExecute = new List<string>();
            int vExecuteFunctions = -1;
            FunzioneRisolta Ret = new FunzioneRisolta();
            string tmp;
            for (int cnt = 0; cnt < Testo.Length; cnt++)
            {
                if (vInsideFunction)
                {
                    if (Testo[cnt] == ']')
                    {
                        vpFunctions[vBrackets] += "]";
                        vInsideFunction = false;
                        // An empty "[]" is dropped, so it is neither looked up nor rewritten.
                        if (vpFunctions[vBrackets] == "[]")
                        {
                            vBrackets--;
                            vpFunctions.RemoveAt(vBrackets + 1);
                        }
                        else
                        {
                            vToSearch = vpFunctions[vBrackets].Replace("[", "").Replace("]", "");

                            // A null result or any non-Formula object keeps the entry in
                            // vpFunctions, which later turns it into a runtime GetOggettoInterno
                            // lookup.
                            object? vEnt = Wizard.GetOggettoInterno(vToSearch, true);

                            if (vEnt is Formula FormulaRif)
                            {
                                // The formula's own expression goes through the same rewriting, so
                                // its linked helpers are resolved too.
                                FunzioneRisolta vFunzInterna = RisolviFunzione(Wizard, FormulaRif.Espressione);
                                if (!string.IsNullOrEmpty(vFunzInterna.FunzioneRichiesta))
                                {
                                    if (Ret.FunzioniCollegate == null)
                                        Ret.FunzioniCollegate = new List<MetodoDiFurnzione>();
                                    // The helper carries the formula name and its rewritten code;
                                    // Evaluate emits it as Private Async Function Name().
                                    Ret.FunzioniCollegate.Add(new MetodoDiFurnzione() { Nome = vToSearch, Codice = vFunzInterna.FunzioneRichiesta });
                                }
                                // Nested helpers are flattened into this result, so Evaluate gets
                                // every helper from one list.
                                if (vFunzInterna.FunzioniCollegate != null)
                                {
                                    foreach (var vItem in vFunzInterna.FunzioniCollegate)
                                    {
                                        Ret.FunzioniCollegate.Add(vItem);
                                    }
                                }
                                // The length check keeps Substring in range: with Length 20 and
                                // ']' at cnt 12, 20 - 12 = 8 > 7, so Substring(13, 7) ends at
                                // index 19. The comparison ignores case, but the original spelling
                                // is stored so the later Replace finds the exact text.
                                if (Testo.Length - cnt > 7 && Testo.Substring(cnt + 1, 7).ToLower() == ".esegui")
                                {
                                    vEseguiFunctions++;
                                    vpFunctionsToEsegui.Add(vpFunctions[vBrackets] + Testo.Substring(cnt + 1, 7));
                                }
                                else if (Testo.Length - cnt > 10 && Testo.Substring(cnt + 1, 10).ToLower() == ".getvalore")
                                {
                                    vExecuteFunctions++;
                                    vpFunctionsToExecute.Add(vpFunctions[vBrackets] + Testo.Substring(cnt + 1, 10));
                                }


                                // Formula entries are popped here, so they never become
                                // GetOggettoInterno lookups. A formula reference with neither
                                // suffix stays in Testo as written.
                                vBrackets--;
                                vpFunctions.RemoveAt(vBrackets + 1);
                            }
                        }
                    }
                    else
                    {
                        // A '[' met inside brackets is appended as plain text, so brackets do not
                        // nest.
                        vpFunctions[vBrackets] += Testo[cnt].ToString();
                    }
                }
                else
                {
                    if (Testo[cnt] == '[')
                    {
                        vInsideFunction = true;
                        vBrackets++;
                        vpFunctions.Add("[");
                    }
                }
            }

            // What remains are the names that did not resolve to a Formula. Replace rewrites every
            // occurrence of each one.
            if (vBrackets > -1)
            {
                for (int cnt = 0; cnt <= vBrackets; cnt++)
                {
                    tmp = vpFunctions[cnt].Replace("[", "").Replace("]", "");
                    Testo = Testo.Replace(vpFunctions[cnt], "Request.Wizard.GetOggettoInterno(\"" + tmp + "\")");
                }
            }

            if (vEseguiFunctions > -1)
            {
                for (int cnt = 0; cnt <= vEseguiFunctions; cnt++)
                {
                    // For example, "[Calcolo].Esegui" becomes "Await calcolo". Lowercasing does
                    // not break the match with the helper Calcolo, because VB identifiers are
                    // case-insensitive.
                    tmp = vpFunctionsToEsegui[cnt].Replace("[", "").ToLower().Replace("].esegui", "");
                    Testo = Testo.Replace(vpFunctionsToEsegui[cnt], "Await " + tmp);
                }
            }

            if (vExecuteFunctions > -1)
            {
                for (int cnt = 0; cnt <= vExecuteFunctions; cnt++)
                {
                    tmp = vpFunctionsToExecute[cnt].Replace("[", "").ToLower().Replace("].getvalore", "");
                    // The .GetValore form is parenthesized so its result can sit inside a larger
                    // expression: "[Totale].GetValore" becomes "(Await totale)".
                    Testo = Testo.Replace(vpFunctionsToExecute[cnt], "(Await " + tmp + ")");
                }
            }

            // Handle <Function(args)> patterns dynamically
            tmp = "";
            // The list and counters are reset so the tag pass starts empty.
            vBrackets = -1;
            vInsideFunction = false;
            vpFunctions = new List<string>();
            for (int cnt = 0; cnt < Testo.Length; cnt++)
            {
                if (vInsideFunction)
                {
                    if (Testo[cnt] == '>')
                    {
                        vpFunctions[vBrackets] += ">";
                        vInsideFunction = false;
                        // An empty "<>" is discarded.
                        if (vpFunctions[vBrackets] == "<>")
                        {
                            vBrackets--;
                            vpFunctions.RemoveAt(vBrackets + 1);
                        }
                    }
                    else if (Testo[cnt] == '<')
                    {
                        // A second '<' before any '>' restarts the current tag, so "<a<Nome>"
                        // collects only "<Nome>".
                        vpFunctions[vBrackets] = "<";
                    }
                    else
                    {
                        vpFunctions[vBrackets] += Testo[cnt].ToString();
                    }
                }
                else
                {
                    if (Testo[cnt] == '<')
                    {
                        vInsideFunction = true;
                        vBrackets++;
                        vpFunctions.Add("<");
                    }
                }
            }

            // Handle unclosed tags
            if (vInsideFunction)
            {
                // A tag still open when the text ends is dropped, so it is not spliced.
                if (vBrackets > -1)
                {
                    vBrackets--;
                    vpFunctions.RemoveAt(vBrackets + 1);
                }
            }


            if (vBrackets > -1)
            {
                for (int cnt = 0; cnt <= vBrackets; cnt++)
                {
                    string toReplace = vpFunctions[cnt];
                    // A tag ending in a number in parentheses is turned into a padded value by
                    // RisolviFunzioneEstesa.
                    if (vpFunctions[cnt].EndsWith(")>"))
                    {
                        vpFunctions[cnt] = RisolviFunzioneEstesa(vpFunctions[cnt]);

                    }
                    string valReplace = vpFunctions[cnt].Replace("<", "").Replace(">", "");
                    // Assumes the tag sits inside a VB string literal: "Ciao <Nome>!" becomes
                    // "Ciao " & Nome & "!".
                    Testo = Testo.Replace(toReplace, "\" & " + valReplace + " & \"");
                }
            }

            // Removes the empty literal left when a tag ends a string, turning "Ciao " & Nome & ""
            // into "Ciao " & Nome.
            Testo = Testo.Replace(" & \"\"", "");
            // Only the lowercase spelling is matched. It is routed to the async MsgBox helper that
            // Evaluate defines.
            Testo = Testo.Replace("msgbox", "Await MsgBox");

            Ret.FunzioneRichiesta = Testo;
            return Ret;

        }

        /// <summary>
        /// Rewrites the last parenthesized number as right padding with underscores:
        /// "&lt;Cognome(20)&gt;" becomes "&lt;Cognome.PadRight(20, "_")&gt;".
        /// </summary>
        static private string RisolviFunzioneEstesa(string Testo)
        {
            int IndiceParentesiChiusa = Testo.LastIndexOf(")");
            int IndiceParentesiAperta = Testo.LastIndexOf("(");
            try
            {
                // Text that is not an integer, or a value of zero or less, leaves Testo unchanged.
                // The catch returns the input when the parenthesis positions do not form a valid
                // Substring range.
                if (int.TryParse(Testo.Substring(IndiceParentesiAperta + 1, IndiceParentesiChiusa - IndiceParentesiAperta - 1), out int Len))
                {
                    if (Len > 0)
                        Testo = Testo.Substring(0, IndiceParentesiAperta) + $".PadRight({Len}, \"_\")>";
                }
            }
            catch (Exception)
            {

            }
            return Testo;
        }

        /// <summary>
        /// Builds, compiles and runs one Evaluator class per call. It returns the script's result,
        /// or null when compilation or reflection yields nothing.
        /// </summary>
        public static async Task<object?> Evaluate(this Wizard Wizard, object Contesto, FunzioneRisolta syntax, bool WithReturn, string NomeFunzioneRichiamante)
        {
            // The order matches Eval(Request, Funzione), so inside the script Request is Contesto.
            var args = new object[] { Contesto, Wizard.Funzione };
            string AdaptReturn = "";
            // Gives Eval a return value when the resolved code does not return one itself.
            if (!WithReturn)
                AdaptReturn = "Return New Object " + Environment.NewLine;

            // The Try block rethrows any script error as an ArgumentException carrying the message
            // and stack trace. The default MsgBox title depends on the type of Contesto: Titolo
            // for a WizardPage, Nome for a Formula, otherwise Etichetta.
            string s = @"Imports System
Imports System.Drawing
Imports Microsoft.VisualBasic
Imports System.Threading
Imports System.Threading.Tasks
Class Evaluator

Dim Request as Object
Dim Funzione as Object
Dim PEDEMOGRAFICI as Object

Public Async Function Eval(Request as Object, Funzione as Object) As Task(Of Object)

   Me.Request=Request
   Me.Funzione=Funzione

   Try 
       " + syntax.FunzioneRichiesta + @"
   Catch ex as Exception 
       Throw New ArgumentException (ex.Message + "" - "" + ex.StackTrace) 
   End Try 
" + AdaptReturn + @"End Function

Private Async Function MsgBox(msg As Object, Optional btn As MsgBoxStyle = MsgBoxStyle.ApplicationModal, Optional title As Object = Nothing) As Task(Of MsgBoxResult)
   If title Is Nothing Then title = " + (Contesto is WizardPage ? "Request.Titolo" : Contesto is Formula ? "Request.Nome" : "Request.Etichetta") + @"
   Return Await Request.Component.MsgBox(msg, btn, title)
End Function
";
            // The same formula can be collected more than once through different references. The
            // Contains check emits each helper only once, since a duplicate member would not
            // compile.
            if (syntax.FunzioniCollegate != null)
            {
                foreach (var item in syntax.FunzioniCollegate)
                {
                    if (!s.Contains("Private Async Function " + item.Nome + "() as Task(Of Object)"))
                    {
                        s += @"
Private Async Function " + item.Nome + @"() as Task(Of Object)
" + item.Codice + @"
End Function
";
                    }

                }
            }

            s += @"
End Class";

            // Runs on the whole class, so Funzione calls inside the helpers get Await as well.
            s = ParseFunctionCalls(s);


            // Modify Funzione method calls that are not marked as Async
            s = ModifyNonAwaitableFunctions(s);

            Assembly ass = Wizard.ScriptLoader.CompileToDLLAssembly(s, "Evaluator", true, SourceCodeKind.Regular);

            if (ass != null)
            {
                var cls = ass.CreateInstance("Evaluator");
                if (cls != null)
                {
                    var m = cls.GetType().GetMethod("Eval");
                    if (m != null)
                    {
                        try
                        {
                            var result = m.Invoke(cls, args);
                            if (result != null)
                            {
                                // Eval is declared As Task(Of Object), so the cast matches what
                                // Invoke returns.
                                var obj = (Task<object>)result;
                                if (obj != null)
                                {
                                    // The await sits inside the try, so errors raised while the
                                    // script runs are also logged and rethrown with the caller's
                                    // name.
                                    var ret = await obj;
                                    Console.WriteLine("Evaluated " + NomeFunzioneRichiamante + ": " + ret?.ToString());
                                    return ret;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Errore nella Funzione " + NomeFunzioneRichiamante + " - " + ex.Message);
                            throw new ArgumentException("Errore nella Funzione " + NomeFunzioneRichiamante + " - " + ex.Message);
                        }
                    }
                }
            }
            // Reached when compilation returns no assembly, or when the instance or the Eval
            // method cannot be obtained.
            return null;
        }



        // Modify Funzione method calls that are not marked as Async
        private static string ModifyNonAwaitableFunctions(string src)
        {
            // Unwraps the parenthesized form ParseFunctionCalls gives
            // ProcedimentoInCorsoImpostaRiferimento, keeping its arguments.
            string pattern = @"\(Await\s+Funzione\.ProcedimentoInCorsoImpostaRiferimento\((.*)\)\)";
            src = System.Text.RegularExpressions.Regex.Replace(src, pattern, m =>
            {
                return "Await Funzione.ProcedimentoInCorsoImpostaRiferimento(" + m.Groups[1].Value + ")";
            });

            // Await is stripped from the four longer method names first. Otherwise the replacement
            // at 333 would turn "Await Funzione.ProcedimentoInCorsoAddAnnotazione" into
            // "Funzione.ProcedimentoInCorso()AddAnnotazione".
            src = src.Replace("Await Funzione.ProcedimentoInCorsoAddDatiRettificatiDettaglio", "Funzione.ProcedimentoInCorsoAddDatiRettificatiDettaglio");
            src = src.Replace("Await Funzione.ProcedimentoInCorsoAddDatiRettificatiCittadino", "Funzione.ProcedimentoInCorsoAddDatiRettificatiCittadino");
            src = src.Replace("Await Funzione.ProcedimentoInCorsoAddAnnotazione", "Funzione.ProcedimentoInCorsoAddAnnotazione");
            src = src.Replace("Await Funzione.ProcedimentoInCorsoImpostaRiferimento", "Funzione.ProcedimentoInCorsoImpostaRiferimento");
            // Each form of ProcedimentoInCorso is normalized to a plain synchronous call. The
            // lowercase variant covers source written in lowercase: ParseFunctionCalls matches
            // case-insensitively but keeps the original spelling.
            src = src.Replace("(Await Funzione.ProcedimentoInCorso())", "Funzione.ProcedimentoInCorso()");
            src = src.Replace("(Await funzione.procedimentoincorso())", "Funzione.ProcedimentoInCorso()");
            src = src.Replace("(Await Funzione.ProcedimentoInCorso)", "Funzione.ProcedimentoInCorso()");
            src = src.Replace("Await Funzione.ProcedimentoInCorso()", "Funzione.ProcedimentoInCorso()");
            src = src.Replace("Await Funzione.ProcedimentoInCorso", "Funzione.ProcedimentoInCorso()");


            // Adds back exactly one unparenthesized Await to each of the four methods stripped
            // above.
            src = src.Replace("Funzione.ProcedimentoInCorsoImpostaRiferimento", "Await Funzione.ProcedimentoInCorsoImpostaRiferimento");
            src = src.Replace("Funzione.ProcedimentoInCorsoAddAnnotazione", "Await Funzione.ProcedimentoInCorsoAddAnnotazione");
            src = src.Replace("Funzione.ProcedimentoInCorsoAddDatiRettificatiCittadino", "Await Funzione.ProcedimentoInCorsoAddDatiRettificatiCittadino");
            src = src.Replace("Funzione.ProcedimentoInCorsoAddDatiRettificatiDettaglio", "Await Funzione.ProcedimentoInCorsoAddDatiRettificatiDettaglio");
            // The parentheses around the GetEnteUtilizzatore call are removed.
            src = src.Replace("(Await Funzione.GetEnteUtilizzatore())", "Await Funzione.GetEnteUtilizzatore()");
            return src;
        }


        /// <summary>
        /// Looks up a public method on Funzione by its exact, case-sensitive name. It returns false
        /// for void or a plain Task, and true for anything else, including Task&lt;T&gt; and names
        /// that are not found.
        /// </summary>
        public static bool ReturnsValue(string methosdName)
        {
            Type type = typeof(Funzione);
            MethodInfo method = type.GetMethod(methosdName);

            if (method != null)
            {
                if (method.ReturnType == typeof(void))
                {
                    return false;
                }
                else if (method.ReturnType == typeof(Task))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Wraps the first Funzione.Name match in Await and recurses both into its arguments and
        /// into the rest of the text. For example, if both methods return values, "x =
        /// Funzione.Somma(Funzione.A, 2)" becomes "x = (Await Funzione.Somma((Await Funzione.A),
        /// 2))".
        /// </summary>
        public static string ParseFunctionCalls(string code)
        {
            // Define the regex pattern for function calls
            var regex = new Regex(@"Funzione\.\w+", RegexOptions.IgnoreCase);

            if (regex.IsMatch(code))
            {
                var match = regex.Match(code);
                string methodName = match.Value.Replace("Funzione.", "", StringComparison.OrdinalIgnoreCase);

                StringBuilder ret = new StringBuilder();

                var stack = new Stack<int>();
                int startParam = 0;
                int endParam = 0;
                string callParms = "";

                // endParam is still 0 here, so all text before the match is copied unchanged.
                ret.Append(code.Substring(endParam, match.Index - endParam));

                // Find the matching closing parenthesis
                var pos = match.Index + match.Length;
                // A name at the very end of the code has no arguments to scan.
                if (pos >= code.Length)
                {
                    if (ReturnsValue(methodName))
                    {
                        ret.Append("(Await " + match.Value + ")");
                    }
                    else
                    {
                        ret.Append("Await " + match.Value);
                    }
                    endParam = pos;
                }
                else
                {
                    for (int i = pos; i < code.Length; i++)
                    {
                        if (code[i] == '(')
                        {
                            // Only the outermost '(' marks where the argument list starts.
                            if (stack.Count == 0)
                            {
                                startParam = i;
                            }

                            stack.Push(i);
                        }
                        else if (code[i] == ')' && stack.Count > 0)
                        {
                            stack.Pop();
                            if (stack.Count == 0)
                            {
                                // The argument text includes both outer parentheses, and any
                                // Funzione calls inside it are rewritten first.
                                callParms = code.Substring(startParam, i - startParam + 1) ?? "";
                                if (regex.IsMatch(callParms)) callParms = ParseFunctionCalls(callParms!);
                                if (ReturnsValue(methodName))
                                {
                                    ret.Append("(Await " + match.Value + callParms + ")");
                                }
                                else
                                {
                                    ret.Append("Await " + match.Value + callParms);
                                }
                                endParam = i + 1;
                                break;
                            }
                        }
                        else if (stack.Count == 0)
                        {
                            // Any other character before the first '(', even a space, ends the
                            // scan. The call is then wrapped with no arguments, so "Funzione.Nome
                            // (x)" leaves "(x)" outside the Await.
                            if (ReturnsValue(methodName))
                            {
                                ret.Append("(Await " + match.Value + ")");
                            }
                            else
                            {
                                ret.Append("Await " + match.Value);
                            }
                            endParam = pos;
                            break;
                        }
                    }
                    // endParam stays 0 only when the parentheses never balance. The call is then
                    // wrapped with no arguments, and the unmatched text is handed to the recursive
                    // call.
                    if (endParam == 0)
                    {
                        ret.Append(ReturnsValue(methodName) ? "(Await " + match.Value + ")" : "Await " + match.Value);
                        endParam = pos;
                    }
                }

                // Continue processing the rest of the string
                ret.Append(ParseFunctionCalls(code.Substring(endParam)));

                return ret.ToString();
            }
            else
            {
                return code;
            }
        }



        /// <summary>
        /// Compiles Visual Basic source in memory and loads it. It returns null after logging error
        /// diagnostics when compilation fails.
        /// </summary>
        public static System.Reflection.Assembly Compile(string sourceCode)
        {
            var parsedSyntaxTree = VisualBasicSyntaxTree.ParseText(sourceCode);

            // A random name gives each compilation a distinct assembly identity.
            var assemblyName = System.IO.Path.GetRandomFileName();
            // This path is only written to the console.
            var assemblyPath = System.IO.Path.GetDirectoryName(typeof(object).Assembly.Location) ?? System.Environment.ProcessPath;

            Console.WriteLine("Assembly Path: " + assemblyPath);
            Console.WriteLine("Assembly Location: " + typeof(object).Assembly.Location);
            Console.WriteLine("Environment ProcessPath: " + System.Environment.ProcessPath);

            // References every assembly in the runtime's TRUSTED_PLATFORM_ASSEMBLIES list, or only
            // the core library when that list is unavailable.
            var inMemory = (AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES") as string ?? typeof(object).Assembly.Location)
                .Split(System.IO.Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => (MetadataReference)MetadataReference.CreateFromFile(p))
                .ToArray();

            var npp = new VisualBasicCompilationOptions(
                          OutputKind.DynamicallyLinkedLibrary,
                          concurrentBuild: true,
                          optimizationLevel: OptimizationLevel.Debug,
                          scriptClassName: "Script",
                          xmlReferenceResolver: null,
                          sourceReferenceResolver: null,
                          metadataReferenceResolver: null,
                          assemblyIdentityComparer: null
                      );



            var compilation = VisualBasicCompilation.Create(
                    assemblyName,
                    new[] { parsedSyntaxTree },
                    inMemory,
                    npp
                );

            EmitResult result;

            using (var ms = new System.IO.MemoryStream())
            {
                result = compilation.Emit(ms);
                // Only error-severity diagnostics are collected. Callers must handle the null
                // result.
                if (!result.Success)
                {
#pragma warning disable CS8601 // Possibile assegnazione di riferimento Nullable.
                    string Buffer = "";
                    result.Diagnostics.Where(x => x.Severity == DiagnosticSeverity.Error).ToList().ForEach(x =>
                    {
                        Buffer += (x + Environment.NewLine);
                    });
                    Console.WriteLine("Compile Error: " + Buffer);
                    return null;
#pragma warning restore CS8601 // Possibile assegnazione di riferimento Nullable.
                }
                else
                {
                    ms.Seek(0, System.IO.SeekOrigin.Begin);

                    // Each successful call loads one more assembly into the process.
                    return System.Reflection.Assembly.Load(ms.ToArray());
                }
            }
        }



    }
}
