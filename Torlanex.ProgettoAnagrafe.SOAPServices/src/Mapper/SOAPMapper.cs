using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Reflection;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Mapper
{
    /// <summary>
    /// Converts between DataSets and DTO lists, and calls proxy methods by name with arguments
    /// taken from DTO properties.
    /// </summary>
    public static class SOAPMapper
    {
        /// <summary>
        /// Row cap for Map: a table with 40,001 rows throws before any DTO is built. The message
        /// shows the limit with the current culture's group separator.
        /// </summary>
        private static readonly int MAXROWSCOUNT = 40000;

        /// <summary>
        /// Trasforma un Dataset ADO in una lista di DTO, mapping tramite i DisplayAttribute se presenti nel DTO di destinazione, altrimenti mapping diretto per proprietà
        /// </summary>
        /// <typeparam name="TModel">Il tipo di oggetto DTO di destinazione</typeparam>
        /// <param name="ds">Il dataset generato dal servizio</param>
        /// <param name="dataTableName">il nome della DataTable nel Dataset da trasformare, default: Dati</param>
        /// <exception cref="Exception"></exception>
        public static List<TModel> Map<TModel>(this DataSet ds, string dataTableName = "Dati") where TModel : class, new()
        {
            List<TModel> Result = [];
            Type ModelType = typeof(TModel);
            // A null DataSet, a missing table or a table with no rows gives an empty list, not an
            // exception.
            DataTable? DataTable = ds?.Tables[dataTableName];
            if (DataTable?.Rows != null && DataTable?.Rows.Count > 0)
            {
                if (DataTable.Rows.Count > MAXROWSCOUNT)
                {
                    throw new Exception("La ricerca produrrà un numero di risultati superiore a "+ MAXROWSCOUNT.ToString("###,#0") + ". Affinare la ricerca.");
                }
                Dictionary<string, System.Reflection.PropertyInfo> columnsMap = [];
                // The column-to-property map is built once per table, not once per row. An exact
                // property name wins over a DisplayAttribute Name. A column matching neither is
                // kept with no property, and its values are skipped below.
                foreach (DataColumn col in DataTable.Columns)
                {
                    // Cerco la proprietà con nome esatto
                    System.Reflection.PropertyInfo? prop = ModelType.GetProperty(col.ColumnName);
                    
                    // Se non trovo la proprietà con lo stesso nome, cerco una proprietà con DisplayAttribute corrispondente
                    if (prop == null)
                    {
                        // If several properties share the same DisplayAttribute Name, the first
                        // one returned by GetProperties is used.
                        prop = ModelType.GetProperties()
                            .FirstOrDefault(x => x.GetCustomAttribute<DisplayAttribute>() != null && 
                                               x.GetCustomAttribute<DisplayAttribute>()?.Name == col.ColumnName);
                    }
                    columnsMap.Add(col.ColumnName, prop!);
                }
                foreach (DataRow row in DataTable.Rows)
                {
                    TModel item = Activator.CreateInstance<TModel>();
                    foreach (DataColumn col1 in DataTable.Columns)
                    {
                        System.Reflection.PropertyInfo? prop = columnsMap[col1.ColumnName];
                        try
                        {
                            // DBNull becomes null. The cell value is assigned without conversion,
                            // so its type must be assignable to the property. When the assignment
                            // fails, Map throws with the property's name, and no list is returned.
                            prop?.SetValue(item, Convert.IsDBNull(row[col1]) ? null : row[col1]);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Errore nel mapping della proprietà " + prop?.Name + " - " + ex.Message, ex);
                        }
                    }
                    Result.Add(item);
                }
            }
            return Result;
        }

        /// <summary>
        ///  Generic CRUD invocation method, this method allow to invoke a SOAP service method with a DTO object as parameter.
        ///  The DTO object is converted to a SOAP request using reflection to map the parameters.
        /// </summary>
        /// <exception cref="Exception"></exception>
        public static async Task<SQLResult> InvokeCrudAsync<TSource, TObject>(this TSource source, string method, TObject value)
        {
            // Shortcut for operations whose Task result is SQLResult.
            return await source.InvokeCrudAsync<SQLResult, TSource, TObject>(method, value);
        }

        /// <summary>
        /// Generic CRUD invocation method, this method allow to invoke a SOAP service method with a DTO object as parameter.
        /// The DTO object is converted to a SOAP request using reflection to map the parameters.
        /// </summary>
        /// <typeparam name="TSource">SOAP service type</typeparam>
        /// <typeparam name="TObject">DTO type</typeparam>
        /// <param name="source">SOAP Service proxy object</param>
        /// <param name="method">Method name of the SOAP service</param>
        /// <param name="value">DTO object with the data to pass as parameter</param>
        /// <exception cref="Exception"></exception>
        public static async Task<CommonServiceModels.ResponseInfo> InvokeResponseInfoCrudAsync<TSource, TObject>(this TSource source, string method, TObject value)
        {
            // Shortcut for operations whose Task result is ResponseInfo.
            return await source.InvokeCrudAsync<CommonServiceModels.ResponseInfo, TSource, TObject>(method, value);
        }

         /// <summary>
         /// This method allow to invoke a SOAP service method with a DTO object as parameter.
         /// The DTO object is converted to a SOAP request using reflection to map the parameters.
         /// </summary>
         /// <typeparam name="TResult">Type of th method result</typeparam>
         /// <typeparam name="TSource">SOAP service type [BLIndirizzoMs, BLSoggiornoMs, SoggiornoMsClient]</typeparam>
         /// <typeparam name="TObject">DTO type</typeparam>
         /// <param name="source">SOAP Service proxy object</param>
         /// <param name="methodName">Method name of the SOAP service</param>
         /// <param name="value">DTO object with the data to pass as parameter</param>
         /// <exception cref="Exception"></exception>
         public static async Task<TResult> InvokeCrudAsync<TResult, TSource, TObject>(this TSource source, string methodName, TObject value)
         {
             try
             {
                // A null source or value, or an empty method name, skips all work and ends in
                // "Invalid parameters." below.
                if (source != null && value != null && methodName != "")
                {
                    Type SourceType = typeof(TSource);
                    Type destinationType = typeof(TObject);
                    // The name must identify one public method: if it is overloaded, GetMethod
                    // throws AmbiguousMatchException.
                    System.Reflection.MethodInfo? SourceMethod = SourceType.GetMethod(methodName) 
                        ?? throw new Exception("Method " + methodName + " not found.");
                    List<object> Parameters = [];
                    System.Reflection.ParameterInfo[] MethodParameters = SourceMethod.GetParameters();
                    // Arguments are built in the method's own parameter order. Each one comes from
                    // the DTO property with the same name, or else from the property whose
                    // ParameterCrudAttribute Name equals the parameter name. A parameter with no
                    // match throws.
                    for (var i = 0; i < MethodParameters.Length; i++)
                    {
                        System.Reflection.ParameterInfo param = MethodParameters[i];
                        System.Reflection.PropertyInfo? DestProperty = destinationType.GetProperty(param.Name??"");
                        if (DestProperty == null)
                        {
                            // using parameter name and ParameterCrudAttribute.Name to find the property
                            DestProperty = destinationType.GetProperties().
                              FirstOrDefault(x => x.GetCustomAttribute<ParameterCrudAttribute>() != null &&
                                        x.GetCustomAttribute<ParameterCrudAttribute>()?.Name == param.Name);
                        }
                        if (DestProperty == null)
                        {
                            throw new Exception($"Property {param.Name} not found in {destinationType.Name}.");
                        }
                        // Nullable types are unwrapped so the fallbacks below apply to the
                        // underlying type, e.g. int? becomes int.
                        Type? pType = Nullable.GetUnderlyingType(DestProperty.PropertyType);
                        pType ??= DestProperty.PropertyType;
                        object? propValue = DestProperty.GetValue(value);
                        // A null property is replaced first by the attribute's Value. For a
                        // DateTime property that Value is a year: 1900 gives 1 January 1900, and
                        // it must be a boxed int for the cast. Without a Value, value types get
                        // their default (a null int? becomes 0). Reference types with a static
                        // Empty field get that (string becomes ""). Anything else stays null.
                        if (propValue == null)
                        {
                            var attr = DestProperty.GetCustomAttribute<ParameterCrudAttribute>();
                            if (attr != null && attr.Value != null)
                            {
                                if (pType == typeof(DateTime))
                                {
                                    propValue = new DateTime((int)attr.Value, 1, 1);
                                }
                                else
                                {
                                    propValue = attr.Value;
                                }
                            }
                            else
                            {
                                if (pType.IsValueType)
                                {
                                    propValue = Activator.CreateInstance(pType);
                                }
                                else
                                {
                                    var propEmpty = pType.GetField("Empty");
                                    if (propEmpty != null)
                                    {
                                        propValue = propEmpty.GetValue(null);
                                    }
                                }
                                
                            }
                        }
                        Parameters.Add(propValue!);
                    }
                    // The method must return Task<TResult>; any other Task type fails this cast. A
                    // method returning null ends in "fails".
                    var result = (Task<TResult>?)SourceMethod.Invoke(source, [.. Parameters]);
                    if (result != null)
                    {
                        // Result is read only after the await, so it never blocks.
                        // ConfigureAwait(false) means the continuation does not need the caller's
                        // context.
                        await result.ConfigureAwait(false);
                        System.Reflection.PropertyInfo? resultProperty = result.GetType().GetProperty("Result");
                        if (resultProperty != null)
                        {
                            return (TResult)resultProperty.GetValue(result)!;
                        }
                    }
                    else {
                        throw new Exception("Method " + methodName + " fails.");
                    }
                }
                throw new Exception("Invalid parameters.");
            }
            catch (Exception ex)
            {
                // Every exception, including the ones thrown above, is rethrown as a plain
                // Exception with the same message and the original as InnerException.
                throw new Exception(ex.Message, ex);
            }
         }
         
        /// <summary>
        /// Trasforma una lista di DTO in un Dataset ADO, mapping tramite i DisplayAttribute se presenti nel DTO di destinazione, altrimenti mapping diretto per proprietà
        /// </summary>
        /// <typeparam name="TModel">Il tipo di DTO di origine, il tipo dovrà derivare dalla classe BaseDTO</typeparam>
        /// <param name="list">La lista di oggetti di tipo DTO</param>
        /// <param name="dataTableName"> Il nome della DataTable nel Dataset risultato, default: "Dati" </param>
        /// <param name="useDisplayName"> True per usare i DisplayAttribute come nome delle colonne (default), False per usare i nomi delle proprietà </param>
        /// <param name="useRowState"> True se la proprietà RowState dovrà settare il RowState della DataTable</param>
        public static DataSet Map<TModel>(this List<TModel> list, string dataTableName = "Dati", bool useDisplayName = true, bool useRowState = false) where TModel : BaseDTO, new()
        {
            // Column names come from the DisplayAttribute Name when useDisplayName is set,
            // otherwise from the property name. Names must be unique, or Columns.Add throws.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable(dataTableName);
            Dictionary<string, System.Reflection.PropertyInfo> columnsMap = [];
            ds.Tables.Add(dt);
            foreach (System.Reflection.PropertyInfo prop in typeof(TModel).GetProperties())
            {
                string key = "";
                if (useDisplayName)
                {
                    key = prop.GetCustomAttribute<DisplayAttribute>()?.Name ?? prop.Name;
                }
                else
                {
                    key = prop.Name;
                }
                // The test is on the chosen column name, so a property is left out only when its
                // column would be named "RowState".
                if (key != "RowState")
                {
                    dt.Columns.Add(key, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
                    columnsMap.Add(key, prop);
                }
            }
            foreach (TModel item in list)
            {
                DataRow row = dt.NewRow();
                foreach (string colKey in columnsMap.Keys)
                {
                    System.Reflection.PropertyInfo prop = columnsMap[colKey];
                    row[colKey] = prop.GetValue(item) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            // Rows are added in list order, so row i matches list[i]. AcceptChanges first turns
            // every new row from Added to Unchanged; each row then takes the state its DTO asks
            // for. A deleted row keeps its values only as the original version. Any other state
            // leaves the row Unchanged, so HasChanges is false unless some DTO asked for a change.
            if (useRowState)
            {
                dt.AcceptChanges();
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    switch (list[i].RowState)
                    {
                        case DataRowState.Added:
                            dt.Rows[i].SetAdded();
                            break;
                        case DataRowState.Deleted:
                            dt.Rows[i].Delete();
                            break;
                        case DataRowState.Modified:
                            dt.Rows[i].SetModified();
                            break;
                        case DataRowState.Unchanged:
                        case DataRowState.Detached:
                        default:
                            dt.Rows[i].AcceptChanges();
                            break;
                    }
                }
            }

            Console.WriteLine(ds.HasChanges());
            return ds;

        }

        /// <summary>
        /// Trasforma una lista di DTO in un DataTable, mapping tramite i DisplayAttribute se presenti nel DTO di destinazione, altrimenti mapping diretto per proprietà
        /// </summary>
        public static DataTable MapTable<TModel>(List<TModel> list, string dataTableName = "Dati", bool useDisplayName = true) where TModel : class, new()
        {
            DataTable dt = new DataTable(dataTableName);
            Dictionary<string, System.Reflection.PropertyInfo> columnsMap = [];
            foreach (System.Reflection.PropertyInfo prop in typeof(TModel).GetProperties())
            {
                string key = "";
                if (useDisplayName)
                {
                    key = prop.GetCustomAttribute<DisplayAttribute>()?.Name ?? prop.Name;
                }
                else
                {
                    key = prop.Name;
                }
                dt.Columns.Add(key, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
                columnsMap.Add(key, prop);
            }
            foreach (TModel item in list)
            {
                DataRow row = dt.NewRow();
                foreach (string colKey in columnsMap.Keys)
                {
                    System.Reflection.PropertyInfo prop = columnsMap[colKey];
                    row[colKey] = prop.GetValue(item) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
