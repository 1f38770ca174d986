/*
 * Same shape as DatiRegistroFiltroDTO, but it selects by year instead of date: a register code, a
 * short Anno and an office id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri
{
    public class DatiRegistroPerNumeratoriFiltroDTO : BaseDTO
    {
        #region Proprietà
        string _registro = string.Empty;
        /// <summary>
        /// A short holds four-digit years, up to 32767. Anno starts at 0 when unset.
        /// </summary>
        short _anno;
        int _idufficio;

        public string Registro
        {
            get { return _registro; }
            set { _registro = value; }
        }


        public short Anno
        {
            get { return _anno; }
            set { _anno = value; }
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
