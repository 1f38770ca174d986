/*
 * Wraps a TipoSesso fixed in the constructor and turns it into Italian wording. Every property
 * reads the same readonly field, so an instance never changes after it is built.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class SessoStyle
{
    readonly TipoSesso _Sesso;

    public string Sesso
    {
        get
        {
            // Only Maschile and Femminile have wording; any other value, such as NonDefinito,
            // gives an empty string here and in Descrizione.
            switch (_Sesso)
            {
                case TipoSesso.Maschile:
                    return "Maschile";
                case TipoSesso.Femminile:
                    return "Femminile";
                default:
                    return "";
            }
        }
    }
    public string Descrizione
    {
        get
        {
            switch (_Sesso)
            {
                case TipoSesso.Maschile:
                    return "maschio";
                case TipoSesso.Femminile:
                    return "femmina";
                default:
                    return "";
            }
        }
    }
    public TipoSesso Enumerativo
    {
        get
        {
            return _Sesso;
        }
    }

    public string O_A
    {
        get
        {
            // Every value other than Maschile, NonDefinito included, takes the feminine form, so
            // NonDefinito gives "a" here and "la" from IL_LA.
            switch (_Sesso)
            {
                case TipoSesso.Maschile:
                    return "o";
                default:
                    return "a";
            }
        }
    }
    public string IL_LA
    {
        get
        {
            switch (_Sesso)
            {
                case TipoSesso.Maschile:
                    return "il";
                default:
                    return "la";
            }
        }
    }
    public SessoStyle(TipoSesso Sesso)
    {
        _Sesso = Sesso;
    }
}
