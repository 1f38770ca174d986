/*
 * Row pairing a short Tipo with Parte and Serie strings. Unlike the other rows here, it does not
 * derive from BaseDTO, so it carries none of that base's members.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri
{
    public class ParteSerieDisponibiliRowDTO
    {
        #region Proprietà
        short _tipo;
        string _parte = string.Empty;
        string _serie = string.Empty;

        public short Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        public string Parte
        {
            get { return _parte; }
            set { _parte = value; }
        }


        public string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }
        #endregion
    }
}
