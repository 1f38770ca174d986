/*
 * Extension and helper methods for the wizard engine. Page validation walks every control whose
 * Contenitore names the page or one of its containers. It runs each visible control's own check,
 * then the page's SuConvalida expression, and any exception is shown through MsgBox, which turns
 * MsgBoxStyle flags into a PopupMessageBox dialog. A reflection mapper copies private fields from
 * a dynamic source into a Wizard object graph and points every _Wizard field at the root wizard.
 * The remaining helpers handle string slicing and padding, JSON and Base64 values, AES transforms,
 * a DevExpress report control walk, rich-edit text extraction, task return types and report
 * layout.
 */
using DevExpress.XtraReports.UI;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Font = System.Drawing.Font;
using Microsoft.VisualBasic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public static class WizardExtensions
    {
        /// <summary>
        /// Returns true only if every visible control on the page, at any depth, passes Valida and
        /// the optional SuConvalida expression evaluates to boolean true. Any exception is shown as
        /// a critical message and turns into false.
        /// </summary>
        public static async Task<bool> ValidateChildControls(this WizardPage wizardPage)
        {
            try
            {
                // Everything printed here is diagnostic console output and does not affect the
                // result.
                Console.WriteLine($"Validazione Pagina: Nome {wizardPage.Nome} Titolo {wizardPage.Titolo} Descrizione{wizardPage.Descrizione}");
                // Supponiamo che 'Controlli' sia una lista di tutti i controlli
                foreach (var control in wizardPage.GetControls(true))
                {
                    Console.WriteLine($"Controllo con Etichetta:{control.Etichetta ?? "Nessuna Etichetta"} e Nome: {control.Nome ?? "Nessun Nome"}");
                }
                // Supponiamo che 'Controlli' sia una lista di tutti i controlli
                foreach (var control in wizardPage.GetControls(true))
                {
                    // Invisible controls are skipped entirely. The first visible control that
                    // fails stops the loop, so later controls are not validated.
                    if (control.Visibile && !(await control.Valida()))
                    {
                        return false;// Restituisce false se la validazione del controllo fallisce
                    }
                    else
                    {
                        // This line is reached for skipped invisible controls too, so the log can
                        // list controls that were never checked.
                        Console.WriteLine($"Valida True il Controllo con Etichetta: {control.Etichetta ?? "Nessuna Etichetta"} e Nome: {control.Nome ?? "Nessun Nome"}");
                    }
                }
                // The page-level rule runs only after all controls have passed. A blank or
                // whitespace SuConvalida means that no page rule applies.
                if (!string.IsNullOrWhiteSpace(wizardPage.SuConvalida))
                {
                    Console.WriteLine($"SuConvalida: [{wizardPage.SuConvalida}] - [{FunctionManager.RisolviFunzione(wizardPage.Wizard, wizardPage.SuConvalida)}]");
                    // The name in SuConvalida is first resolved through the wizard, then evaluated
                    // against this page. The labelled "Convalida Pagina" identifies this
                    // evaluation.
                    var risultato = await FunctionManager.Evaluate(wizardPage.Wizard, wizardPage, FunctionManager.RisolviFunzione(wizardPage.Wizard, wizardPage.SuConvalida), true, "Convalida Pagina");

                    Console.WriteLine("Validata la pagina?" + risultato.ToString());
                    // Any non-bool result, such as a string "true" or a number, counts as a
                    // failure.
                    return (risultato is bool && (bool)risultato) ? true : false;// Restituisce false se la validazione della pagina fallisce
                }

                return true;// Tutti i controlli sono validi e la validazione della pagina passa
            }
            catch (Exception ex)
            {
                // Gestisci l'eccezione
                await MsgBox(ex.Message, MsgBoxStyle.Critical, wizardPage.Titolo, wizardPage.Wizard.Funzione.HomeWizard?.PopupMessageBox);
                // The message is shown through HomeWizard's PopupMessageBox when one exists. With
                // no component, MsgBox returns Cancel without displaying anything.
                return false;// Restituisce false in caso di eccezione
            }
        }
        /// <summary>
        /// Collects the controls, from both Controlli and Contenitori, whose Contenitore equals the
        /// page name, ignoring case through ToLower. Every entry therefore needs a non-null
        /// Contenitore. With subControls set, the descendants of those controls are appended after
        /// the direct children.
        /// </summary>
        public static List<Controllo> GetControls(this WizardPage page, bool subControls = false)
        {
            // Direct children come first, with plain controls before containers.
            List<Controllo> ret = page.Wizard.Controlli.Where(c => c.Contenitore.ToLower() == page.Nome.ToLower()).ToList();
            ret.AddRange(page.Wizard.Contenitori.Where(c => c.Contenitore.ToLower() == page.Nome.ToLower()).ToList());
            if (subControls)
            {
                List<Controllo> subControl = new List<Controllo>();
                foreach (var control in ret)
                {
                    // Each recursive call already returns its whole subtree. They are gathered in
                    // a separate list because ret cannot be extended while it is being enumerated.
                    subControl.AddRange(control.GetControls(true));
                }

                ret.AddRange(subControl);
            }
            return ret;
        }
        /// <summary>
        /// Same lookup as the page overload, keyed on this control's Nome, so a container's
        /// children are found by name rather than by object reference.
        /// </summary>
        public static List<Controllo> GetControls(this Controllo control, bool subControls = false)
        {
            List<Controllo> ret = control.Wizard.Controlli.Where(c => c.Contenitore.ToLower() == control.Nome.ToLower()).ToList();
            ret.AddRange(control.Wizard.Contenitori.Where(c => c.Contenitore.ToLower() == control.Nome.ToLower()).ToList());
            if (subControls)
            {
                List<Controllo> subControl = new List<Controllo>();
                foreach (var item in ret)
                {
                    subControl.AddRange(item.GetControls(true));
                }

                ret.AddRange(subControl);
            }
            return ret;
        }
        /// <summary>
        /// Forces the result to exactly length characters, cutting on the right or padding on the
        /// right. For example, "abc".MidPadRight(5,'0') gives "abc00" and
        /// "abcdef".MidPadRight(5,'0') gives "abcde".
        /// </summary>
        public static string MidPadRight(this string str, int length, char padChar) => str.Length > length ? str.Substring(0, length) : str.PadRight(length, padChar);
        /// <summary>
        /// Cuts on the right but pads on the left. For example, "42".MidPadLeft(4,'0') gives
        /// "0042".
        /// </summary>
        public static string MidPadLeft(this string str, int length, char padChar) => str.Length > length ? str.Substring(0, length) : str.PadLeft(length, padChar);
        /// <summary>
        /// VB-style Mid that returns "" when start is at or past the end. A length of -1, or one
        /// that runs past the end, returns the rest of the string. For example,
        /// "Variabili.Nome".Mid(10) gives "Nome" and "abcdef".Mid(2,10) gives "cdef". A negative
        /// start throws.
        /// </summary>
        public static string Mid(this string str, int start, int length = -1) =>
            start >= str.Length ? "" : str.Length >= start + length && length > -1 ? str.Substring(start, length) : str.Substring(start);
        /// <summary>
        /// Fills the wizard passed in, in place, and returns that same instance.
        /// </summary>
        public static Wizard MapDynamicToWizard(dynamic objWiz, Wizard wizard)
        {
            MapProperties(wizard, objWiz, wizard);
            return wizard;
        }
        /// <summary>
        /// Recursively copies values from source into destination by matching member names. It also
        /// sets every field named _Wizard to the root wizard, so nested objects share one
        /// back-reference. Exceptions are swallowed, which leaves the destination partly filled.
        /// </summary>
        private static void MapProperties(object destination, dynamic source, Wizard wizard)
        {
            try
            {
                if (source == null)
                {
                    return;
                }

                PropertyInfo[] destProps = Array.Empty<PropertyInfo>();
                Type currentType = destination.GetType();
                // FlattenHierarchy does not return private fields declared on base types, so the
                // loop below walks each base class and adds its fields explicitly.
                List<FieldInfo> destFields = currentType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy).ToList();
                while (currentType.BaseType != null && currentType.BaseType != typeof(object))
                {
                    currentType = currentType.BaseType;
                    destFields.AddRange(currentType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy));
                }
                PropertyInfo[] sourceProps = ((Type)(source.GetType())).GetProperties();
                Type sourceType = (Type)source.GetType();
                // The source hierarchy is walked the same way, so fields can be matched at any
                // level of either type.
                List<FieldInfo> sourceFields = sourceType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy).ToList();
                while (sourceType.BaseType != null && sourceType.BaseType != typeof(object))
                {
                    sourceType = sourceType.BaseType;
                    sourceFields.AddRange(sourceType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy));
                }

                var sourceProperties = sourceProps != null ? sourceProps.ToDictionary(k => k.Name, v => v) : new Dictionary<string, PropertyInfo>();
                // ToDictionary throws if the same field name appears at two levels of the
                // hierarchy. The catch below then ends the whole mapping for this object.
                var sourceFieldsDictionary = sourceFields != null ? sourceFields.ToDictionary(k => k.Name, v => v) : new Dictionary<string, FieldInfo>();

                foreach (var destProp in destProps)
                {
                    // The Wizard property is excluded so that the back-reference is not rebuilt as
                    // a fresh object by the nested-object branch.
                    if (destProp.Name == "Wizard")
                    {
                        continue;
                    }

                    if (destProp.CanWrite)
                    {
                        sourceProperties.TryGetValue(destProp.Name, out PropertyInfo sourcePropInfo);
                        if (sourcePropInfo != null)
                        {
                            var sourceValue = sourcePropInfo.GetValue(source);

                            if (destProp.PropertyType.IsArray)
                            {
                                // Esegui il mapping per un array
                                Type elementType = destProp.PropertyType.GetElementType();
                                IEnumerable<dynamic> sourceArray = ((IEnumerable)sourceValue).Cast<dynamic>();
                                // Count() enumerates the source once to size the array. The
                                // foreach then enumerates it again to fill the array.
                                var destArray = Array.CreateInstance(elementType, sourceArray.Count());                                
                                int i = 0;
                                foreach (var item in sourceArray)
                                {
                                    // Crea un nuovo elemento del tipo corretto
                                    var elementInstance = Activator.CreateInstance(elementType);
                                    // Ricorsivamente mappa ogni elemento
                                    MapProperties(elementInstance, item, wizard);
                                    destArray.SetValue(elementInstance, i++);
                                }
                                destProp.SetValue(destination, destArray);
                            }
                            else if (!destProp.PropertyType.IsPrimitive && destProp.PropertyType != typeof(string))
                            {
                                var nestedDestination = Activator.CreateInstance(destProp.PropertyType);
                                MapProperties(nestedDestination, sourceValue, wizard);
                                destProp.SetValue(destination, nestedDestination);
                            }
                            else
                            {
                                destProp.SetValue(destination, sourceValue);
                            }
                        }
                    }
                }
                // Fields are matched by exact name, including backing fields of auto-properties,
                // so the source and destination types must share field names.
                foreach (var destField in destFields)
                {
                    // The back-reference is never copied from the source. It always points at the
                    // wizard being built.
                    if (destField.Name == "_Wizard")
                    {
                        destField.SetValue(destination, wizard);
                        continue;
                    }

                    sourceFieldsDictionary.TryGetValue(destField.Name, out FieldInfo sourcePropInfo);
                    if (sourcePropInfo != null)
                    {
                        var sourceValue = sourcePropInfo.GetValue(source);

                        if (destField.FieldType.IsArray)
                        {
                            // Esegui il mapping per un array
                            Type elementType = destField.FieldType.GetElementType();
                            IEnumerable<dynamic> sourceArray = ((IEnumerable)sourceValue).Cast<dynamic>();
                            var destArray = Array.CreateInstance(elementType, sourceArray.Count());

                            int i = 0;
                            foreach (var item in sourceArray)
                            {
                                // Crea un nuovo elemento del tipo corretto
                                var elementInstance = Activator.CreateInstance(Type.GetType(wizard.GetType().Namespace + "." + item.GetType().Name));
                                // Ricorsivamente mappa ogni elemento
                                MapProperties(elementInstance, item, wizard);
                                destArray.SetValue(elementInstance, i++);
                            }
                            destField.SetValue(destination, destArray);
                        }
                        else if (!destField.FieldType.IsPrimitive && destField.FieldType != typeof(string) && !destField.FieldType.IsEnum)
                        {
                            var nestedDestination = Activator.CreateInstance(destField.FieldType);
                            MapProperties(nestedDestination, sourceValue, wizard);
                            destField.SetValue(destination, nestedDestination);
                        }
                        else
                        {
                            // Primitives, strings and enums are assigned directly, so the source
                            // and destination field types must be assignable.
                            destField.SetValue(destination, sourceValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        /// <summary>
        /// Looks up a name only when obj is a string-keyed dictionary, such as an ExpandoObject.
        /// For any other object, or a missing key, it returns null.
        /// </summary>
        private static object GetProperty(object obj, string name)
        {
            if (obj is IDictionary<string, object> dict)
            {
                if (dict.TryGetValue(name, out object value))
                {
                    return value;
                }
            }

            return null; // Proprietà non trovata
        }
        /// <summary>
        /// A JsonElement counts only if it is a number that fits in Int32. Anything else is parsed
        /// from ToString. For example, "12" gives 12, while "12.5" or a JSON string gives 0. The
        /// value must not be null.
        /// </summary>
        public static int ToIntValue(this object value)
        {
            if (value is JsonElement element)
            {
                if (element.ValueKind == JsonValueKind.Number && element.TryGetInt32(out int intValue))
                    return intValue;
            }
            else if (int.TryParse(value.ToString(), out int result))
                return result;

            return 0;
        }
        /// <summary>
        /// A JSON string is returned unquoted. Other JsonElement kinds and all other objects fall
        /// through to ToString, which gives raw JSON text for numbers and objects.
        /// </summary>
        public static string ToStringValue(this object value)
        {
            if (value is JsonElement element)
            {
                if (element.ValueKind == JsonValueKind.String)
                    return element.GetString() ?? "";
            }
            return value.ToString()?? "";
        }
        /// <summary>
        /// double.TryParse uses the current culture, so whether "1,5" counts as numeric depends on
        /// the thread's culture settings.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            // Prova a convertire la stringa in un intero o double
            return int.TryParse(value, out _) || double.TryParse(value, out _);
        }
        /// <summary>
        /// Encodes the text as UTF-8 before Base64, so FromBase64 reverses it exactly.
        /// </summary>
        public static string ToBase64(this string value) 
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }
        public static string FromBase64(this string value) 
        {
            // Throws FormatException if the input is not valid Base64.
            byte[] data = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// AES-CBC decryption with PKCS7 padding, the library defaults, using the same fixed key
        /// and IV as Cript, so it only reverses output from Cript. Input whose length is not a
        /// multiple of 16 bytes, or whose padding is wrong, throws CryptographicException.
        /// </summary>
        public static byte[] DeCript(this byte[] Input)
        {
            using (var aes = new RijndaelManaged())
            {
                aes.KeySize = 128;
                aes.BlockSize = 128;
                aes.Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER!");
                aes.IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER00");

                var decrypt = aes.CreateDecryptor();
                return decrypt.TransformFinalBlock(Input, 0, Input.Length);
            }
        }
        /// <summary>
        /// Encrypts with the same key and IV as DeCript. Assigning the 16-byte key already sets a
        /// 128-bit key size, matching DeCript's explicit settings.
        /// </summary>
        public static byte[] Cript(this byte[] Input)
        {
            using (var aes = new RijndaelManaged())
            {
                aes.Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER!");
                aes.IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER00");

                var encrypt = aes.CreateEncryptor();
                return encrypt.TransformFinalBlock(Input, 0, Input.Length);
            }
        }
        /// <summary>
        /// Walks a report container's controls and records each control's bound field in UC.
        /// Controls tagged MODIFICA go into RemoveControl, and controls bound to edited variables
        /// go into EditedControl. Only lists and a dictionary passed in non-null are seen by the
        /// caller, because a collection created here replaces just the local parameter.
        /// </summary>
        public static void ControlsCycle(this Dictionary<string, string> UC, XRControl Contenitore, Wizard Wizard, List<XRControl> EditedControl, List<XRControl> RemoveControl)
        {
            foreach (XRControl c in Contenitore.Controls)
            {
                // Tag is read with ToString, so every child control needs a non-null Tag. Tagged
                // controls are only collected here, which leaves Contenitore.Controls unchanged
                // during the foreach.
                if (c.Tag.ToString() == "MODIFICA")
                {
                    if (RemoveControl == null)
                    {
                        RemoveControl = new List<XRControl>();
                    }

                    RemoveControl.Add(c);
                }
                else
                {
                    if (c.ExpressionBindings != null)
                    {
                        foreach (var item in c.ExpressionBindings)
                        {
                            if (UC == null)
                            {
                                UC = new Dictionary<string, string>();
                            }

                            // The brackets are stripped, so "[Variabili.Nome]" becomes
                            // "Variabili.Nome".
                            string exp = item.Expression.Replace("[", "").Replace("]", "");
                            // TryAdd keeps only the first binding recorded for each control name.
                            UC.TryAdd(c.Name, exp);
                            if (exp.StartsWith("Variabili."))
                            {
                                // Mid(exp, 10) drops the ten-character "Variabili." prefix,
                                // leaving the variable name to look up.
                                object ob = Wizard.GetOggettoInterno(WizardExtensions.Mid(exp, 10), false);
                                if (ob is Variabile)
                                {
                                    // The font is changed only when CaratteriCorpo is non-zero.
                                    // Compressed text gets 8pt and any other style gets 9.75pt. A
                                    // new Font built from just name and size drops bold or italic.
                                    if (((Variabile)ob).CaratteriCorpo != 0)
                                    {
                                        if (((Variabile)ob).Carattere == Variabile.TipoCarattere.Compresso)
                                        {
                                            Font f = new Font(c.Font.Name, 8f);
                                            c.Font = f;
                                        }
                                        else
                                        {
                                            Font f = new Font(c.Font.Name, 9.75f);
                                            c.Font = f;
                                        }
                                    }

                                    if (((Variabile)ob).ValoreEditato())
                                    {
                                        if (EditedControl == null)
                                        {
                                            EditedControl = new List<XRControl>();
                                        }

                                        // A control is added once per binding or token that refers
                                        // to an edited variable, so it can appear more than once.
                                        EditedControl.Add(c);
                                    }
                                }
                            }
                        }
                    }

                    // Older-style DataBindings get the same handling as the expression bindings
                    // above, keyed on DataMember.
                    foreach (XRBinding item in c.DataBindings)
                    {
                        if (UC == null)
                        {
                            UC = new Dictionary<string, string>();
                        }

                        UC.TryAdd(c.Name, item.DataMember);
                        if (item.DataMember.StartsWith("Variabili."))
                        {
                            object ob = Wizard.GetOggettoInterno(WizardExtensions.Mid(item.DataMember, 10), false);
                            if (ob is Variabile)
                            {
                                if (((Variabile)ob).CaratteriCorpo != 0)
                                {
                                    if (((Variabile)ob).Carattere == Variabile.TipoCarattere.Compresso)
                                    {
                                        Font f = new Font(c.Font.Name, 8f);
                                        c.Font = f;
                                    }
                                    else
                                    {
                                        Font f = new Font(c.Font.Name, 9.75f);
                                        c.Font = f;
                                    }
                                }

                                if (((Variabile)ob).ValoreEditato())
                                {
                                    if (EditedControl == null)
                                    {
                                        EditedControl = new List<XRControl>();
                                    }

                                    EditedControl.Add(c);
                                }
                            }
                        }
                    }

                    if (c is XRLabel)
                    {
                        // Finds inline tokens such as "[Variabili.Nome]" in label text. Only word
                        // characters around a single dot match.
                        var matches = Regex.Matches(c.Text, @"\[\w+\.\w+\]", RegexOptions.Multiline);

                        foreach (Match itemMatch in matches)
                        {
                            if (UC == null)
                            {
                                UC = new Dictionary<string, string>();
                            }

                            string exp = itemMatch.Value.Replace("[", "").Replace("]", "");

                            // Text tokens are keyed by the expression itself rather than the
                            // control name, so one label can record several entries.
                            UC.TryAdd(exp, exp);
                            if (exp.StartsWith("Variabili."))
                            {
                                object ob = Wizard.GetOggettoInterno(WizardExtensions.Mid(exp, 10), false);
                                // Unlike bound controls, labels with text tokens never have their
                                // font changed. They are only checked for edited values.
                                if (ob is Variabile && ((Variabile)ob).ValoreEditato())
                                {
                                    if (EditedControl == null)
                                    {
                                        EditedControl = new List<XRControl>();
                                    }

                                    EditedControl.Add(c);
                                }
                            }
                        }
                    }

                    if (c is XRPanel)
                    {
                        // Nested panels are walked with the same collections, so their controls
                        // land in the same results.
                        ControlsCycle(UC, c, Wizard, EditedControl, RemoveControl);
                    }
                }
            }
        }
        //Conversione Messaggi
        public static async Task<MsgBoxResult> MsgBox(object Prompt, MsgBoxStyle Buttons, object Title, PopupMessageBox? component)
        {
            try
            {
                Console.WriteLine("MsgBox Init: " + Prompt);
                // Remove any potentially dangerous options
                if (((int)Buttons & 0xF) > (int)MsgBoxStyle.RetryCancel || ((int)Buttons & 0xF0) > (int)MsgBoxStyle.Information || ((int)Buttons & 0xF00) > (int)MsgBoxStyle.DefaultButton3)
                {
                    Buttons = MsgBoxStyle.ApplicationModal;
                }

                // Convert parameters to string
                var pr = Prompt?.ToString() ?? "";
                // An empty title is kept, and only a null title falls back to the default.
                var ti = Title?.ToString() ?? "Creazione Atto";

                // Determina i pulsanti
                var buttons = new List<string>();
                // The order matters because the button values overlap as bits. YesNoCancel (3)
                // must be tested before OkCancel (1) and AbortRetryIgnore (2), and RetryCancel (5)
                // before YesNo (4). For example, YesNo=4 fails the 3 and 5 tests and matches 4.
                if ((Buttons & MsgBoxStyle.YesNoCancel) == MsgBoxStyle.YesNoCancel)
                {
                    buttons.Add(PopupMessageBox.ButtonYes);
                    buttons.Add(PopupMessageBox.ButtonNo);
                    buttons.Add(PopupMessageBox.ButtonCancel);
                }
                else if ((Buttons & MsgBoxStyle.RetryCancel) == MsgBoxStyle.RetryCancel)
                {
                    buttons.Add(PopupMessageBox.ButtonRetry);
                    buttons.Add(PopupMessageBox.ButtonCancel);
                }
                else if ((Buttons & MsgBoxStyle.YesNo) == MsgBoxStyle.YesNo)
                {
                    buttons.Add(PopupMessageBox.ButtonYes);
                    buttons.Add(PopupMessageBox.ButtonNo);
                }
                else if ((Buttons & MsgBoxStyle.AbortRetryIgnore) == MsgBoxStyle.AbortRetryIgnore)
                {
                    buttons.Add(PopupMessageBox.ButtonAbort);
                    buttons.Add(PopupMessageBox.ButtonRetry);
                    buttons.Add(PopupMessageBox.ButtonIgnore);
                }
                else if ((Buttons & MsgBoxStyle.OkCancel) == MsgBoxStyle.OkCancel)
                {
                    buttons.Add(PopupMessageBox.ButtonOk);
                    buttons.Add(PopupMessageBox.ButtonCancel);
                }
                else if ((Buttons & MsgBoxStyle.ApplicationModal) == MsgBoxStyle.OkOnly)
                {
                    buttons.Add(PopupMessageBox.ButtonOk);
                }
                else
                {
                    buttons.Add(PopupMessageBox.ButtonOk);
                }

                // Determina l'icona
                var icon = PopupMessageBox.IconInfo;
                if ((Buttons & MsgBoxStyle.Critical) == MsgBoxStyle.Critical)
                {
                    icon = PopupMessageBox.IconError;
                }
                else if ((Buttons & MsgBoxStyle.Question) == MsgBoxStyle.Question)
                {
                    icon = PopupMessageBox.IconQuestion;
                }
                else if ((Buttons & MsgBoxStyle.Exclamation) == MsgBoxStyle.Exclamation)
                {
                    icon = PopupMessageBox.IconWarning;
                }

                Console.WriteLine("MsgBox Pre Show: " + Prompt + " - " + (component != null ? "Not Null" : "Null"));
                // Without a component, nothing is shown and the result is Cancel.
                if (component != null)
                {
                    var result = await component.Show(ti, pr, icon, buttons.ToArray());
                    Console.WriteLine($"MsgBox Pre Showed: {Prompt?.ToString() ?? ""} - {(component != null)}");
                    // The component's returned button string is mapped back to a MsgBoxResult. An
                    // unrecognised string falls through to Cancel.
                    if (result == PopupMessageBox.ButtonOk) return MsgBoxResult.Ok;
                    if (result == PopupMessageBox.ButtonCancel) return MsgBoxResult.Cancel;
                    if (result == PopupMessageBox.ButtonYes) return MsgBoxResult.Yes;
                    if (result == PopupMessageBox.ButtonNo) return MsgBoxResult.No;
                    if (result == PopupMessageBox.ButtonAbort) return MsgBoxResult.Abort;
                    if (result == PopupMessageBox.ButtonRetry) return MsgBoxResult.Retry;
                    if (result == PopupMessageBox.ButtonIgnore) return MsgBoxResult.Ignore;
                }
                return MsgBoxResult.Cancel;
            }
            catch
            {
                // Any failure while showing the dialog also reads as Cancel.
                return MsgBoxResult.Cancel;
            }
        }
        /// <summary>
        /// Joins the text of the document's paragraphs, one per line, up to the first paragraph
        /// containing the Annotazione1 merge field code. Any error returns an empty string.
        /// </summary>
        public static async Task<string> GetText(this DevExpress.Blazor.RichEdit.DxRichEdit RichEditControl1)
        {
            try
            {
                string retText = "";
                var x = await RichEditControl1.DocumentAPI.Paragraphs.GetAllAsync();
                foreach (var item in x)
                {
                    string textParagraph = (await RichEditControl1.DocumentAPI.GetTextSpanAsync(item.Interval)).Text;
                    // The paragraph holding this field, and everything after it, is left out.
                    if (textParagraph.Contains("MERGEFIELD Annotazione1"))
                    {
                        break;
                    }

                    // Empty paragraphs and those containing U+FFFC, the object replacement
                    // character used for embedded objects, are skipped.
                    if (textParagraph.Length > 0 && !textParagraph.Contains("￼"))
                    {
                        Console.WriteLine("Paragraph - " + textParagraph);
                        retText += textParagraph.Trim('\r') + Environment.NewLine;
                    }
                }
                return retText;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Gives the value type a caller receives, unwrapping Task&lt;T&gt; to T. Void and
        /// non-generic Task both return null.
        /// </summary>
        public static Type? ReturnValueType(this MethodInfo methodInfo)
        {
            if (methodInfo.ReturnType == typeof(void))
            {
                return null; // Il metodo non restituisce nulla
            }
            else if (methodInfo.ReturnType == typeof(Task))
            {
                return null; // Metodo asincrono senza valore di ritorno
            }
            else if (methodInfo.ReturnType.IsGenericType && methodInfo.ReturnType.GetGenericTypeDefinition() == typeof(Task<>))
            {
                return methodInfo.ReturnType.GetGenericArguments()[0]; // Tipo restituito dal metodo asincrono
            }
            else
            {
                return methodInfo.ReturnType; // Tipo restituito dal metodo sincrono
            }
        }
        /// <summary>
        /// Horizontal offset in report units that RiformattaReport adds to the layout. It is public
        /// and mutable, so changing it affects all later calls.
        /// </summary>
        public static int Gap = 10;
        /// <summary>
        /// Only the normale layout is rearranged. Any other value returns the report untouched and
        /// without calling CreateDocument.
        /// </summary>
        public static XtraReport RiformattaReport(TipoOcchiello Occhiello, XtraReport Report)
        {
            try
            {
                if (Occhiello == TipoOcchiello.normale)
                {
                    // Every size and the body's starting Left are read before any control moves.
                    // Reading pnlCorpo's Left after moving it would shift the layout twice.
                    int sepW = Report.FindControl("lnlDivisione", true).Width;
                    int nomeW = Report.FindControl("pnlOcchiello", true).Width;
                    int left = Report.FindControl("pnlCorpo", true).Left;
                    // Example with left=100, nomeW=200, sepW=2 and Gap=10: the caption panel goes
                    // to 110, the divider to 310 and the body to 312. The three sit edge to edge,
                    // and the whole group moves right by Gap.
                    Report.FindControl("pnlOcchiello", true).Left = left + WizardExtensions.Gap;
                    Report.FindControl("lnlDivisione", true).Left = left + nomeW + WizardExtensions.Gap;
                    Report.FindControl("pnlCorpo", true).Left = left + nomeW + sepW + WizardExtensions.Gap;
                    // The document is regenerated so the new positions appear in the output.
                    Report.CreateDocument();
                }
            }
            catch (Exception ex)
            {
                // If a named control is missing, FindControl's result cannot be used and the
                // exception is only logged. Controls already moved keep their new positions.
                Console.WriteLine(ex.ToString());
            }
            return Report;
        }
    }
}
