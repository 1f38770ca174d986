/*
 * Filter with a register code, a date and an office id. The register starts empty, the date at
 * DateTime.MinValue, and the office id at 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri
{
    public class DatiRegistroFiltroDTO : BaseDTO
    {
        #region Proprietà
        string _registro = string.Empty;
        DateTime _data = new DateTime();
        /// <summary>
        /// This int field has no initializer, so it starts at 0, and a filter that never sets
        /// IDUfficio sends office 0.
        /// </summary>
        int _idufficio;

        public string Registro
        {
            get { return _registro; }
            set { _registro = value; }
        }


        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public int IDUfficio
        {
            get
            {
                return _idufficio;
            }
            set
            {
                _idufficio = value;
            }
        }
        #endregion
    }
}
