/*
 * Static helpers for Blazor pages: setting properties by name through reflection, styling
 * DevExpress grid rows, ordering IQueryable data by a member name, mapping enums to display text,
 * and turning filter DTOs into label/value dictionaries. HandleFilters reads the public properties
 * of a filter object and keys each entry by its DisplayAttribute name, which it gets from
 * GetDisplayName. The Handle*Filters methods call HandleFilters first, then add entries for fields
 * it cannot handle, such as bool flags and the nested act data. The search-key helpers build the
 * free-text key, and the fields that key uses are excluded from the matching dictionary. No state
 * is shared between calls.
 */
using DevExpress.Blazor;
using DevExpress.Blazor.Internal;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils
{
    public static class CustomUtils
    {
        /// <summary>
        /// Compares pair.Key with each property name of the runtime type, case-sensitively, and
        /// sets the property that matches. If no name matches, Element comes back unchanged.
        /// SetValue throws if the value cannot be assigned to that property.
        /// </summary>
        public static T OnItemUpdating<T>(T Element, KeyValuePair<string, object> pair)
        {
            foreach (PropertyInfo prop in Element.GetType().GetProperties())
            {
                if (pair.Key == prop.Name)
                {
                    prop.SetValue(Element, pair.Value);
                }
            }
            return Element;
        }

        /// <summary>
        /// Detail elements inherit their text color and then leave, because everything below
        /// applies to data rows only. Odd visible indexes (1, 3, 5…) get "alt-item", which gives
        /// striped rows. The three checks that follow each sit in their own try/catch, so an error
        /// in one (for example ToString on a null cell) is only written to the console and does not
        /// stop the others.
        /// </summary>
        public static void Grid_CustomizeElement(GridCustomizeElementEventArgs e)
        {
            if (e.ElementType == GridElementType.Detail)
            {
                e.Style += @"color: inherit !important;";
            }
            if (e.ElementType != GridElementType.DataRow) return;
            if (e.VisibleIndex % 2 == 1)
            {
                e.CssClass = "alt-item";
            }

            // The match is on column captions, but the value is then read by field name. The rule
            // therefore only fires when a column's caption and field name are both
            // "DescrizioneStato".
            bool statiConStile = e.Grid.GetDataColumns().Any(x => x.Caption == "DescrizioneStato");
            try
            {

                if (statiConStile)
                {
                    // This assignment replaces any style already on the row instead of appending
                    // to it.
                    if (e.Grid.GetRowValue(e.VisibleIndex, "DescrizioneStato").ToString() == "Annullato ANSC" || e.Grid.GetRowValue(e.VisibleIndex, "DescrizioneStato").ToString() == "Cancellato ANSC")
                    {
                        e.Style = "font-weight: 800";
                    }

                }



            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            bool righeSenzaCitt = e.Grid.GetDataColumns().Any(x => x.Caption == "IDCittadino");


            try
            {
                if (righeSenzaCitt)
                {
                    var Id = e.Grid.GetRowValue(e.VisibleIndex, "IDCittadino").ToString();
                    // A value of "0" marks a row with no linked citizen. The leading space keeps
                    // the added class separate from "alt-item".
                    if (Id == null || Id == "0")
                    {
                        e.CssClass += " colorTextRed";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            try
            {
                // The "as" cast gives null for any other item type, so only rows of this DTO are
                // checked. The comparison ignores case, so "no" and "NO" match as well.
                var colore = e.Grid.GetDataItem(e.VisibleIndex) as Modelli3dGetComuniInteressatiRowDTO;
                if (colore != null && colore.EmailValida.Equals("No", StringComparison.InvariantCultureIgnoreCase))
                {
                    e.Style += " color: red !important; font-weight: 800;";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Builds the lambda x =&gt; x.orderByMember and calls Queryable.OrderBy or
        /// OrderByDescending through an expression tree, so the query provider can translate it.
        /// For example, "Cognome" with Ascending becomes OrderBy(x =&gt; x.Cognome). Every
        /// direction other than Ascending, including None, sorts descending. PropertyOrField throws
        /// if T has no member with that name.
        /// </summary>
        public static IQueryable<T> OrderByDynamic<T>(this IQueryable<T> query, string orderByMember, GridColumnSortOrder direction)
        {
            ParameterExpression parameter = Expression.Parameter(typeof(T));
            MemberExpression property = Expression.PropertyOrField(parameter, orderByMember);
            LambdaExpression sort = Expression.Lambda(property, parameter);
            MethodCallExpression call = Expression.Call(
                typeof(Queryable),
                (direction == GridColumnSortOrder.Ascending) ? "OrderBy" : "OrderByDescending",
                new[] { typeof(T), property.Type },
                query.Expression,
                Expression.Quote(sort));
            return query.Provider.CreateQuery<T>(call);
        }


        /// <summary>
        /// Produces one entry per enum value, in the order Enum.GetValues returns them. When the
        /// DisplayAttribute's Name is null, the member name is used instead.
        /// </summary>
        public static List<EnumMapper<T>> GetEnumsDataForComboBox<T>() where T : struct, Enum
        {
            return Enum.GetValues(typeof(T))
                 .OfType<T>()
                 .Select(t => new EnumMapper<T> { Value = t, DisplayName = t.GetAttribute<DisplayAttribute>().Name ?? t.ToString() })
                 .ToList();
        }

        /// <summary>
        /// Finds the member named after enumValue that is declared on enumType and returns the
        /// Value of its EnumMemberAttribute. The member must carry [EnumMember]; otherwise the [0]
        /// index throws.
        /// </summary>
        public static string GetEnumMemberValue<T>(Type enumType, T enumValue)
        {
            return ((EnumMemberAttribute)enumType.GetMember(enumValue.ToString())
                .FirstOrDefault(m => m.DeclaringType == enumType)
                .GetCustomAttributes(typeof(EnumMemberAttribute), false)[0]).Value;
        }

        /// <summary>
        /// Returns an empty string when the member has no DisplayAttribute or when its Name is
        /// null.
        /// </summary>
        public static string GetEnumDisplayName(Enum val)
        {
            return val.GetType()
                .GetMember(val.ToString())
                ?.FirstOrDefault()?.GetCustomAttribute<DisplayAttribute>()?.Name ?? string.Empty;
        }

        public static List<T> GetEnumValues<T>() where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).OfType<T>().ToList();
        }
        /// <summary>
        /// Disables every date before 1 January of the given year. Clamping keeps the DateTime
        /// constructor in range: a year of 0 becomes 0001-01-01, which disables nothing, while 2020
        /// disables everything before 2020-01-01.
        /// </summary>
        public static void FormDisabledYear(CalendarCustomDisabledDateEventArgs args, int year)
        {
            args.IsDisabled = args.Date < new DateTime(Math.Clamp(year, 1, 9999), 1, 1);
        }

        /// <summary>
        /// Looks for the DisplayAttribute on property att of T, inherited attributes included. With
        /// no attribute present, att itself is returned. A property name that T does not have leads
        /// to an exception, because GetProperty returns null.
        /// </summary>
        public static string GetDisplayName<T>(string att) where T : class
        {
            var Attributes = typeof(T).GetProperty(att).GetCustomAttributes(typeof(DisplayAttribute), true).Cast<DisplayAttribute>();
            if (Attributes.Count() > 0)
            {
                return Attributes.Single().Name;
            }
            else return att;
        }

        /// <summary>
        /// Year 1 is treated as "no date": this is the year of default(DateTime), so that value,
        /// like any date in year 1, yields null.
        /// </summary>
        public static DateTime? GetNascitaData(DateTime date)
        {
            if (date.Year != 1)
                return date;
            else
                return null;
        }

        public static string HideClass(int value)
        {
            return value == 0 ? "hideZero" : "";
        }


        /// <summary>
        /// Only properties whose exact type is int, short, string, an enum or DateTime are added.
        /// Nullable types such as int? and all bools are skipped. Zero numbers and null or empty
        /// strings are left out, but whitespace-only strings are kept. Enums are always added, even
        /// at their default value, and DateTimes are always added as "d MMM yyyy" in the current
        /// culture, even at default(DateTime). Two properties with the same display name make
        /// Dictionary.Add throw. Example: { Anno = 2020, Note = "" } gives one entry, "Anno" (or
        /// its display name) → "2020".
        /// </summary>
        public static Dictionary<string, string> HandleFilters<T>(List<string> propertiesToSkip, T obj) where T : class
        {
            var Dicti = new Dictionary<string, string>();
            foreach (var prop in obj.GetType().GetProperties())
            {
                if (propertiesToSkip.Any(name => name == prop.Name))
                {
                    continue;
                }
                else
                {
                    if (prop.PropertyType == typeof(int))
                    {
                        int val = (int)prop.GetValue(obj);
                        string att = GetDisplayName<T>(prop.Name);
                        if (val != 0)
                        {
                            Dicti.Add(att, val.ToString());
                        }
                    }

                    if (prop.PropertyType == typeof(short))
                    {
                        short val = (short)prop.GetValue(obj);
                        string att = GetDisplayName<T>(prop.Name);
                        if (val != 0)
                        {
                            Dicti.Add(att, val.ToString());
                        }
                    }

                    if (prop.PropertyType == typeof(string))
                    {
                        string val = (string)prop.GetValue(obj);
                        string att = GetDisplayName<T>(prop.Name);
                        if (val != string.Empty && val != null)
                        {
                            Dicti.Add(att, val);
                        }
                    }

                    if (prop.PropertyType.IsEnum)
                    {
                        var val = prop.GetValue(obj);
                        var att = GetDisplayName<T>(prop.Name);
                        Dicti.Add(att, val.ToString());
                    }

                    if (prop.PropertyType == typeof(DateTime))
                    {
                        DateTime val = (DateTime)prop.GetValue(obj);
                        string att = GetDisplayName<T>(prop.Name);
                        Dicti.Add(att, val.ToString("d MMM yyyy"));
                    }
                }
            }
            return Dicti;
        }

        /// <summary>
        /// Cognome is tested with IsNullOrEmpty but Nome with IsNullOrWhiteSpace, so a Nome made
        /// only of spaces does not produce a key on its own. A surname with no name gives a key
        /// with a trailing space.
        /// </summary>
        public static string HandleCittadiniSearchKey(CittadiniRicercaStatoCivileDTO currentState)
        {
            var searchKey = string.Empty;
            if (!string.IsNullOrEmpty(currentState.Cognome) || !string.IsNullOrWhiteSpace(currentState.Nome))
            {
                searchKey = $"{currentState.Cognome} {currentState.Nome}";
            }

            return searchKey;
        }

        public static string HandleAttiSearchKey(AttiStatoCivileRowDTOFiltro currentState)
        {
            var searchKey = string.Empty;
            // Inside this branch IdAnsc is never null, so the ?? fallback never applies.
            if (!string.IsNullOrWhiteSpace(currentState.IdAnsc))
            {
                searchKey = currentState.IdAnsc ?? "";
            }

            return searchKey;
        }

        public static Dictionary<string, string> HandleCittadiniStatoCivileFilters(CittadiniRicercaStatoCivileDTO currentState)
        {
            // Nome and Cognome are skipped because they already form the search key. Bool
            // citizenship flags are ignored by HandleFilters, so each true flag is added below as
            // "Cittadinanza <display name>" → "Sì".
            var Dicti = HandleFilters(new List<string>() { "Nome", "Cognome" }, currentState);

            if (currentState.CittadiniItaliani)
            {
                Dicti.Add($"Cittadinanza {GetDisplayName<CittadiniRicercaStatoCivileDTO>(nameof(currentState.CittadiniItaliani))}", "Sì");
            }

            if (currentState.CittadiniExtraUE)
            {
                Dicti.Add($"Cittadinanza {GetDisplayName<CittadiniRicercaStatoCivileDTO>(nameof(currentState.CittadiniExtraUE))}", "Sì");
            }

            if (currentState.CittadiniComunitari)
            {
                Dicti.Add($"Cittadinanza {GetDisplayName<CittadiniRicercaStatoCivileDTO>(nameof(currentState.CittadiniComunitari))}", "Sì");
            }

            return Dicti;
        }

        public static string HandleCittadinoAnagrafeSearchKey(RicercheEsteseCittadinoDTO currentState)
        {
            var searchKey = string.Empty;
            // The null-conditional checks make a null CittadinoCorrente return an empty key: both
            // tests evaluate to false and the interpolation is never reached.
            if (!string.IsNullOrEmpty(currentState.CittadinoCorrente?.Cognome) || !string.IsNullOrWhiteSpace(currentState.CittadinoCorrente?.Nome))
            {
                searchKey = $"{currentState.CittadinoCorrente.Cognome} {currentState.CittadinoCorrente.Nome}";
            }

            return searchKey;
        }

        public static Dictionary<string, string> HandleCittadiniAnagraficaFilters(RicercheEsteseCittadinoDTO currentState)
        {
            // RowState is skipped. The citizenship flags are added afterwards, following the same
            // rule as HandleCittadiniStatoCivileFilters.
            var Dicti = HandleFilters(new List<string>() { nameof(RicercheEsteseCittadinoDTO.RowState) }, currentState);

            if (currentState.CittadiniItaliani)
            {
                Dicti.Add($"Cittadinanza {GetDisplayName<RicercheEsteseCittadinoDTO>(nameof(currentState.CittadiniItaliani))}", "Sì");
            }

            if (currentState.CittadiniExtraUE)
            {
                Dicti.Add($"Cittadinanza {GetDisplayName<RicercheEsteseCittadinoDTO>(nameof(currentState.CittadiniExtraUE))}", "Sì");
            }

            if (currentState.CittadiniComunitari)
            {
                Dicti.Add($"Cittadinanza {GetDisplayName<RicercheEsteseCittadinoDTO>(nameof(currentState.CittadiniComunitari))}", "Sì");
            }

            return Dicti;
        }

        public static Dictionary<string, string> HandleAttiStatoCivileFilters(AttiStatoCivileRowDTOFiltro currentState)
        {
            // IdAnsc is skipped because it forms the search key. HandleFilters does not descend
            // into the nested Atto object, so its fields are added below: numbers only when
            // non-zero, strings only when non-empty. Atto must not be null. Every key here ends
            // with a space.
            var Dicti = HandleFilters(new List<string>() { nameof(AttiStatoCivileRowDTOFiltro.IdAnsc) }, currentState);

            #region DATI ATTO VECCHIO

            if (currentState.Atto.AttoOriginale != 0)
            {
                Dicti.Add($"Atto Originale ", $"{currentState.Atto.AttoOriginale}");
            }

            if (currentState.Atto.AnnoOriginale != 0)
            {
                Dicti.Add($"Anno Originale ", $"{currentState.Atto.AnnoOriginale}");
            }

            if (!string.IsNullOrEmpty(currentState.Atto.ParteOriginale))
            {
                Dicti.Add($"Parte Originale ", currentState.Atto.ParteOriginale ?? "");
            }

            if (!string.IsNullOrEmpty(currentState.Atto.SerieOriginale))
            {
                Dicti.Add($"Serie Originale ", currentState.Atto.SerieOriginale ?? "");
            }

            if (!string.IsNullOrEmpty(currentState.Atto.VolumeOriginale))
            {
                Dicti.Add($"Volume Originale ", currentState.Atto.VolumeOriginale ?? "");
            }

            if (!string.IsNullOrEmpty(currentState.Atto.UfficioOriginale))
            {
                Dicti.Add($"Ufficio Originale ", currentState.Atto.UfficioOriginale ?? "");
            }
            #endregion

            #region DATI ATTO TRASCRITTO
            if (currentState.Atto.AnnoTrascritto != 0)
            {
                Dicti.Add($"Anno Trascritto ", $"{currentState.Atto.AnnoTrascritto}");
            }

            if (currentState.Atto.AttoTrascritto != 0)
            {
                Dicti.Add($"Atto Trascritto ", $"{currentState.Atto.AttoTrascritto}");
            }

            if (!string.IsNullOrEmpty(currentState.Atto.ParteTrascritto))
            {
                Dicti.Add($"Parte Trascritto ", currentState.Atto.ParteTrascritto ?? "");
            }

            if (!string.IsNullOrEmpty(currentState.Atto.SerieTrascritto))
            {
                Dicti.Add($"Serie Trascritto ", currentState.Atto.SerieTrascritto ?? "");
            }
            if (!string.IsNullOrEmpty(currentState.Atto.ComuneTrascritto?.Descrizione))
            {
                Dicti.Add($"Comune Trascritto ID", currentState.Atto.ComuneTrascritto.Descrizione ?? "");
            }

            #endregion

            if (currentState.CittadinoRuoloPrincipale > 0)
            {
                Dicti.Add("ID Cittadino", $"{currentState.CittadinoRuoloPrincipale}");
            }

            return Dicti;
        }

        /// <summary>
        /// Dato il tipo passato, restituisce il nome della maschera della DateTimeMask
        /// </summary>
        /// <param name="tipoData"></param>
        /// <returns></returns>
        public static string GetDateTimeMaskName(TipoData tipoData)
        {

            // Anno uses the short date mask, not a year-only mask. Unmatched types return an empty
            // string.
            if (tipoData == TipoData.Anno)
            {
                return DateTimeMask.ShortDate;
            }
            else if (tipoData == TipoData.MeseAnno)
            {
                return DateTimeMask.MonthAndYear;
            }
            else if (tipoData == TipoData.MeseAnno)
            {
                return DateTimeMask.MonthAndYear;
            }
            else if (tipoData == TipoData.DataOra)
            {
                return DateTimeMask.ShortDateTime;
            }
            else
                return "";
        }

        /// <summary>
        /// Joins the values of the named properties in list order, putting a space after each one.
        /// Names the object does not have are skipped, and a null value adds only the space. For
        /// example, ["Cognome","Nome"] gives "&lt;Cognome&gt; &lt;Nome&gt; ".
        /// </summary>
        public static string GetGridFooterText<T>(T obj, List<string> propNames)
        {
            string footerText = "";
            foreach (var propName in propNames)
            {
                if (obj.GetType().GetProperty(propName) != null)
                {
                    var prop = obj.GetType().GetProperty(propName);
                    footerText += $"{prop.GetValue(obj)} ";
                }
            }
            return footerText;
        }
    }
}
