/*
 * Spells out integers in Italian words, and offers two small text helpers: one parses hexadecimal
 * digits into an int, the other replaces accented and special capital letters with plain ones.
 * ConvertiNumeroLetterale refills the shared static word table on every call, then hands the
 * number to one helper per magnitude band. Each helper splits off its leading group and writes it
 * with the table or a smaller helper, followed by a scale word such as cento, mila, milioni or
 * miliardi. It then passes the remainder down to the smaller helpers. The helpers only read the
 * table, and words are joined with no spaces.
 */
using Microsoft.VisualBasic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

public class Conversione
{
    /// <summary>
    /// Word table shared by all calls. Slots 1 to 20 hold one to twenty and slot 21 holds ventuno.
    /// Slots 22 to 35 alternate each tens word with its contracted -uno form, from 22 trenta and 23
    /// trentuno up to 34 novanta and 35 novantuno. Slots 36 to 43 hold cento, mille, mila, milione,
    /// milioni, miliardo, miliardi and centomila. Slots 0, 44 and 45 stay null.
    /// </summary>
    private static string[] StringheConversioni = new string[46];

    /// <summary>
    /// Procedura per la conversione di numeri interi in lettere italiano
    /// </summary>
    public static string ConvertiNumeroLetterale(int Numero)
    {
        // Zero is answered before the table is read, since slot 0 holds no word.
        if (Numero == 0) return "zero";
        string strNumero = "";
        // The table is rewritten on every call, and the private helpers only read it, so they rely
        // on this method having run at least once.
        StringheConversioni[1] = "uno";
        StringheConversioni[2] = "due";
        StringheConversioni[3] = "tre";
        StringheConversioni[4] = "quattro";
        StringheConversioni[5] = "cinque";
        StringheConversioni[6] = "sei";
        StringheConversioni[7] = "sette";
        StringheConversioni[8] = "otto";
        StringheConversioni[9] = "nove";
        StringheConversioni[10] = "dieci";
        StringheConversioni[11] = "undici";
        StringheConversioni[12] = "dodici";
        StringheConversioni[13] = "tredici";
        StringheConversioni[14] = "quattordici";
        StringheConversioni[15] = "quindici";
        StringheConversioni[16] = "sedici";
        StringheConversioni[17] = "diciassette";
        StringheConversioni[18] = "diciotto";
        StringheConversioni[19] = "diciannove";
        StringheConversioni[20] = "venti";
        StringheConversioni[21] = "ventuno";
        StringheConversioni[22] = "trenta";
        StringheConversioni[23] = "trentuno";
        StringheConversioni[24] = "quaranta";
        StringheConversioni[25] = "quarantuno";
        StringheConversioni[26] = "cinquanta";
        StringheConversioni[27] = "cinquantuno";
        StringheConversioni[28] = "sessanta";
        StringheConversioni[29] = "sessantuno";
        StringheConversioni[30] = "settanta";
        StringheConversioni[31] = "settantuno";
        StringheConversioni[32] = "ottanta";
        StringheConversioni[33] = "ottantuno";
        StringheConversioni[34] = "novanta";
        StringheConversioni[35] = "novantuno";
        StringheConversioni[36] = "cento";
        StringheConversioni[37] = "mille";
        StringheConversioni[38] = "mila";
        StringheConversioni[39] = "milione";
        StringheConversioni[40] = "milioni";
        StringheConversioni[41] = "miliardo";
        StringheConversioni[42] = "miliardi";
        StringheConversioni[43] = "centomila";
        // Dispatches by magnitude: 1 to 20 come straight from the table, and larger values go to
        // the helper for their band. A negative number takes this first branch and indexes the
        // table with a negative slot, which throws IndexOutOfRangeException.
        if (Numero < 21)
        {
            strNumero = StringheConversioni[Numero];
        }
        else if (Numero >= 21 & Numero < 100)
        {
            strNumero = StringheConversioni_Cento(Numero);
        }
        else if (Numero >= 100 & Numero < 1000)
        {
            strNumero = StringheConversioni_Mille(Numero);
        }
        else if (Numero >= 1000 & Numero < 100000)
        {
            strNumero = StringheConversioni_Centomila(Numero, 0);
        }
        else if (Numero >= 100000 & Numero < 1000000)
        {
            strNumero = StringheConversioni_Milione(Numero);
        }
        else if (Numero >= 1000000 & Numero < 1000000000)
        {
            strNumero = StringheConversioni_Miliardo(Numero);
        }
        else if (Numero >= 1000000000 & Numero < 1000000000000)
        {
            // The billions helper returns object, hence ToString; because Numero is an int, this
            // band covers only 1,000,000,000 to 2,147,483,647.
            strNumero = StringheConversioni_Miliardi(Numero).ToString();
        }

        return strNumero;
    }

    /// <summary>
    /// Procedura per la conversione di numeri da 0 a 99 da numeri in lettere italiano
    /// </summary>
    private static string StringheConversioni_Cento(int Numero)
    {
        // Values 1 to 20 come straight from the table, so callers can pass any remainder from 1 to
        // 99.
        if (Numero > 0 & Numero < 21) return StringheConversioni[Numero];

        // For tens ending in 8, the tens word drops its final vowel before otto, which the
        // concatenation below would not do, so these are spelled out whole.
        switch (Numero)
        {
            case 28:
                return "ventotto";
            case 38:
                return "trentotto";
            case 48:
                return "quarantotto";
            case 58:
                return "cinquantotto";
            case 68:
                return "sessantotto";
            case 78:
                return "settantotto";
            case 88:
                return "ottantotto";
            case 98:
                return "novantotto";
        }

        // decine is the tens digit, e.g. 47 gives 4.
        var decine = (int)Math.Round(System.Math.Floor(Numero / 10.0d));
        // Numbers ending in 1 take the contracted "-uno" slot: 31 gives decine 3, slot 21+2*1 = 23,
        // "trentuno".
        if (Numero == 21 + 10 * (decine - 2))
        {
            return StringheConversioni[21 + 2 * (decine - 2)];
        }
        else
        {
            // Slot 2·decine+16 is the plain tens word: decine 2 gives slot 20 venti, 3 gives 22
            // trenta, and 9 gives 34 novanta. For 47, decine 4 picks slot 24 quaranta and unit 7
            // appends sette, giving quarantasette; a round ten such as 60 returns sessanta alone.
            string strValCnt = StringheConversioni[20 + (2 * (decine - 1) - 2)];
            int intResind = Numero - (decine * 10);
            if (intResind == 0)
            {
                return strValCnt;
            }
            else
            {
                return strValCnt + StringheConversioni[intResind];
            }
        }
    }

    /// <summary>
    /// Procedura per la conversione di numeri da 100 a 999 da numeri in lettere italiano
    /// </summary>
    private static string StringheConversioni_Mille(int Numero)
    {
        // 100 to 199 use bare cento with no prefix, so 147 becomes centoquarantasette.
        if (Numero == 100)
        {
            return StringheConversioni[36];
        }
        else if (Numero > 100 & Numero < 200)
        {
            int strNumS = Numero - 100;
            return StringheConversioni[36] + StringheConversioni_Cento(strNumS);
        }
        else if (Numero >= 200 & Numero < 1000)
        {
            // From 200 the hundreds digit comes first. 347 takes slot 3 tre plus cento, then sends
            // the remainder 47 through the 1–99 helper, giving trecentoquarantasette; 300 returns
            // trecento alone.
            var centinaia = (int)Math.Round(System.Math.Floor(Numero / 100.0d));
            string strValCent = StringheConversioni[centinaia] + StringheConversioni[36];
            int int1 = Numero - (centinaia * 100);
            if (Numero != (100 * centinaia))
            {
                return strValCent + StringheConversioni_Cento(int1);
            }
            else
            {
                return strValCent;
            }
        }
        else
        {
            // Values outside 100–999 yield an empty string.
            return "";
        }
    }

    /// <summary>
    /// Procedura per la conversione di numeri da 1000 a 99.999 da numeri in lettere italiano
    /// </summary>
    private static string StringheConversioni_Centomila(int Numero, short flag)
    {
        // Handles 1,000 to 99,999 by splitting off migliaia, the thousands count. flag decides how
        // a single thousand is written: 0 gives mille, and 1 gives uno plus mila (unomila), the
        // form the 100,000–999,999 helper asks for after its cento.
        string strNumM = "";
        var migliaia = (int)Math.Round(System.Math.Floor(Numero / 1000.0d));
        if (migliaia == 1 & Numero == 1000)
        {
            if (flag == 0)
            {
                strNumM = StringheConversioni[37];
            }
            else
            {
                strNumM = StringheConversioni[1];
                strNumM = strNumM + StringheConversioni[38];
            }
        }
        else if (migliaia == 1 & Numero != 1000)
        {
            if (flag == 0)
            {
                strNumM = StringheConversioni[37];
            }
            else
            {
                strNumM = StringheConversioni[1];
                strNumM = strNumM + StringheConversioni[38];
            }


            // Here the remainder after the single thousand is 1 to 999. Three digits go to the
            // hundreds helper and fewer go to the 1–99 helper, so 1,047 gives millequarantasette.
            long intNumResM = Numero - 1000;
            if (intNumResM >= 100)
            {
                strNumM += StringheConversioni_Mille((int)intNumResM);
            }
            else
            {
                strNumM += StringheConversioni_Cento((int)intNumResM);
            }


        }
        else if (migliaia > 1 & migliaia <= 21)
        {
            // 2 to 21 thousands take the table word directly (slot 21 is ventuno), so 5,300 gives
            // cinque, then mila, then trecento.
            strNumM = StringheConversioni[migliaia];
            strNumM += StringheConversioni[38];


            long LCNum = Numero - (migliaia * 1000);
            // A remainder of 0 appends nothing, so 5,000 is cinquemila.
            if ((LCNum >= 1) & (LCNum < 100))
            {
                strNumM += StringheConversioni_Cento((int)LCNum);
            }
            else if (LCNum >= 100)
            {
                strNumM += StringheConversioni_Mille((int)LCNum);
            }
        }
        else if (migliaia > 21 & migliaia < 100)
        {
            // 22 to 99 thousands are spelled by the 1–99 helper, so 47,000 gives
            // quarantasettemila.
            strNumM = StringheConversioni_Cento(migliaia);
            strNumM += StringheConversioni[38];


            long LCNum = Numero - (migliaia * 1000);
            if ((LCNum >= 1) & (LCNum < 100))
            {
                strNumM += StringheConversioni_Cento((int)LCNum);
            }
            else if (LCNum >= 100)
            {
                strNumM += StringheConversioni_Mille((int)LCNum);
            }
        }


        return strNumM;
    }

    /// <summary>
    /// Procedura per la conversione di numeri da 100.000 a 999.999 da numeri in lettere italiano
    /// </summary>
    private static string StringheConversioni_Milione(int Numero)
    {
        string strNumMln = "";
        // centinaiaDiMigliaia is the hundred-thousands digit, 1 to 9 in this band; exactly 100,000
        // uses the ready-made centomila slot.
        var centinaiaDiMigliaia = (int)Math.Round(System.Math.Floor(Numero / 100000.0d));
        if (centinaiaDiMigliaia == 1 & Numero == 100000)
        {
            strNumMln = StringheConversioni[43];
        }
        else if (centinaiaDiMigliaia == 1 & Numero != 100000)
        {
            // A leading 1 gets the prefix bare cento. A remainder under 1,000 needs mila added
            // here. From 1,000 up, the thousands helper is called with flag 1 and supplies its own
            // mila, so 123,456 gives cento + ventitremila + quattrocentocinquantasei, and 101,000
            // gives centounomila.
            strNumMln = StringheConversioni[36];
            long strCenMln = Numero - 100000;
            if ((strCenMln >= 1) & (strCenMln < 100))
            {
                strNumMln += StringheConversioni[38];
                strNumMln += StringheConversioni_Cento((int)strCenMln);
            }
            else if ((strCenMln >= 100) & (strCenMln < 1000))
            {
                strNumMln += StringheConversioni[38];
                strNumMln += StringheConversioni_Mille((int)strCenMln);
            }
            else
            {
                strNumMln += StringheConversioni_Centomila((int)strCenMln, 1);
            }
        }
        else if (centinaiaDiMigliaia > 1)
        {
            // Digits 2 to 9 take the table word plus cento. 300,000 has remainder 0 and becomes
            // trecentomila; 305,000 passes 5,000 to the thousands helper and gives
            // trecentocinquemila.
            strNumMln = StringheConversioni[centinaiaDiMigliaia];
            strNumMln += StringheConversioni[36];
            long LSaldo = Numero - (100000 * centinaiaDiMigliaia);
            // Remainders 1 to 21 read the table directly, and 22 to 999 go to the 1–99 or the
            // hundreds helper, each after mila.
            if (LSaldo > 0 & LSaldo < 22)
            {
                strNumMln += StringheConversioni[38];
                strNumMln += StringheConversioni[(int)LSaldo];
            }
            else if (LSaldo >= 22 & LSaldo < 1000)
            {
                strNumMln += StringheConversioni[38];
                strNumMln += LSaldo < 100 ? StringheConversioni_Cento((int)LSaldo) : StringheConversioni_Mille((int)LSaldo);
            }
            else
            {
                strNumMln += LSaldo == 0 ? StringheConversioni[38] : StringheConversioni_Centomila((int)LSaldo, 1);
            }
        }

        return strNumMln;
    }
    /// <summary>
    /// Procedura per la conversione di numeri da 1.000.000 a 999.999.999 da numeri in lettere italiano
    /// </summary>
    private static string StringheConversioni_Miliardo(long Numero)
    {
        string strNumMi = "";
        // milioni is the millions count, 1 to 999 in this band. One million is written un plus
        // milione, and a remainder of 1 to 999,999 goes to the helper for its size.
        var milioni = (int)Math.Round(System.Math.Floor(Numero / 1000000.0d));
        if (milioni == 1 & Numero == 1000000)
        {
            strNumMi = "un" + StringheConversioni[39];
        }
        else if (milioni == 1 & Numero != 1000000)
        {
            strNumMi = "un" + StringheConversioni[39];
            long strCenMln = Numero - 1000000;
            if ((strCenMln >= 1) & (strCenMln < 100))
            {
                strNumMi += StringheConversioni_Cento((int)strCenMln);
            }
            else if ((strCenMln >= 100) & (strCenMln < 1000))
            {
                strNumMi += StringheConversioni_Mille((int)strCenMln);
            }
            else if ((strCenMln >= 1000) & (strCenMln < 100000))
            {
                strNumMi += StringheConversioni_Centomila((int)strCenMln, 0);
            }
            else
            {
                strNumMi += StringheConversioni_Milione((int)strCenMln);
            }
        }
        else if (milioni > 1)
        {
            // A millions count of 2 to 21 comes from the table, 22 to 99 from the 1–99 helper, and
            // 100 to 999 from the hundreds helper, before the plural milioni. So 2,500,000 gives
            // due + milioni + cinquecentomila.
            if (milioni > 21 && milioni < 100)
            {
                strNumMi = StringheConversioni_Cento(milioni);
            }
            else if (milioni >= 100 & milioni < 1000)
            {
                strNumMi = StringheConversioni_Mille(milioni);
            }
            else
            {
                strNumMi = StringheConversioni[milioni];
            }

            strNumMi += StringheConversioni[40];
            // A zero remainder appends nothing, so 3,000,000 is tremilioni.
            long LSaldo = Numero - (1000000 * milioni);
            if (LSaldo >= 1 & LSaldo < 100)
            {
                strNumMi += StringheConversioni_Cento((int)LSaldo);
            }
            else if (LSaldo >= 100 & LSaldo < 1000)
            {
                strNumMi += StringheConversioni_Mille((int)LSaldo);
            }
            else if (LSaldo >= 1000 & LSaldo < 100000)
            {
                strNumMi += StringheConversioni_Centomila((int)LSaldo, 0);
            }
            else if (LSaldo >= 100000)
            {
                strNumMi += StringheConversioni_Milione((int)LSaldo);
            }
        }

        return strNumMi;
    }

    /// <summary>
    /// Procedura per la conversione di numeri da 1.000.000.000 a 999.999.999.999 da numeri in lettere italiano
    /// </summary>
    /// <param name="Numero">Numero da convertire</param>
    private static object StringheConversioni_Miliardi(long Numero)
    {
        string strNumBln = "";
        // Conversion.Int takes the integer part of the quotient, giving the billions count.
        var miliardi = (int)Math.Round(Conversion.Int(Numero / 1000000000.0d));
        if (miliardi == 1 & Numero == 1000000000)
        {
            strNumBln = "un" + StringheConversioni[41];
        }
        else if (miliardi == 1 & Numero != 1000000000)
        {
            strNumBln = "un" + StringheConversioni[41];
            long strSBln = Numero - 1000000000;
            if ((strSBln >= 1) & (strSBln < 100))
            {
                strNumBln += StringheConversioni_Cento((int)strSBln);
            }
            else if ((strSBln >= 100) & (strSBln < 1000))
            {
                strNumBln += StringheConversioni_Mille((int)strSBln);
            }
            else if ((strSBln >= 1000) & (strSBln < 100000))
            {
                strNumBln += StringheConversioni_Centomila((int)strSBln, 0);
            }
            else if ((strSBln >= 100000) & (strSBln < 1000000))
            {
                strNumBln += StringheConversioni_Milione((int)strSBln);
            }
            else
            {
                strNumBln += StringheConversioni_Miliardo(strSBln);
            }
        }
        else if (miliardi > 1)
        {
            // The billions count is spelled the same way as the millions count, then followed by
            // miliardi.
            if (miliardi > 21 & miliardi < 100)
            {
                strNumBln = StringheConversioni_Cento(miliardi);
            }
            else if (miliardi >= 100 & miliardi < 1000)
            {
                strNumBln = StringheConversioni_Mille(miliardi);
            }
            else
            {
                strNumBln = StringheConversioni[miliardi];
            }

            strNumBln += StringheConversioni[42];
            // The product is formed in a long variable, so a billions count of 2 or more does not
            // overflow int arithmetic.
            long strMiLn = 1000000000;
            strMiLn = strMiLn * miliardi;
            long lSaldo = Numero - strMiLn;
            if (lSaldo >= 1 & lSaldo < 100)
            {
                strNumBln += StringheConversioni_Cento((int)lSaldo);
            }
            else if (lSaldo >= 100 & lSaldo < 1000)
            {
                strNumBln += StringheConversioni_Mille((int)lSaldo);
            }
            else if (lSaldo >= 1000 & lSaldo < 100000)
            {
                strNumBln += StringheConversioni_Centomila((int)lSaldo, 0);
            }
            else if (lSaldo >= 100000 & lSaldo < 1000000)
            {
                strNumBln += StringheConversioni_Milione((int)lSaldo);
            }
            else
            {
                strNumBln += StringheConversioni_Miliardo(lSaldo);
            }
        }

        return strNumBln;
    }


    /// <summary>
    /// Procedura per la conversione di numeri esadecimali in decimali
    /// </summary>
    public static int Hex2Dec(string Numero)
    {
        // Accumulates left to right: for each character the total is multiplied by 16, then the
        // character's position in the uppercase digit string is added. So "1F" gives 1, then 1·16
        // + 15 = 31. The loop index runs from 1 to the length.
        int Esadecimale = 0;
        short lLoop = (short)Numero.Length;
        for (short i = 1; i <= lLoop; i++)
        {
            Esadecimale *= 16;

            var hexChar = WizardExtensions.Mid(Numero, i, 1);
            // IndexOf returns −1 for any character outside 0–9 and A–F, lowercase letters
            // included, so such a character adds −1; the + 1 and − 1 cancel.
            Esadecimale += ("0123456789ABCDEF".IndexOf(hexChar, StringComparison.Ordinal) + 1) - 1;
        }

        return Esadecimale;
    }

    /// <summary>
    /// Procedura per la resa non accentata di una stringa
    /// </summary>
    public static string Trasliterazione(string Testo)
    {
        // Only capital accented letters and ç are mapped. Ä, Ö and Ü become AE, OE and UE; Æ and Œ
        // become AE and OE; ß becomes SS; the rest lose their mark. Each replacement reassigns
        // Testo, so if a call throws, the exception is swallowed and the text is returned with the
        // replacements made so far.
        try
        {
            Testo = Strings.Replace(Testo, "À", "A");
            Testo = Strings.Replace(Testo, "Á", "A");
            Testo = Strings.Replace(Testo, "È", "E");
            Testo = Strings.Replace(Testo, "É", "E");
            Testo = Strings.Replace(Testo, "Ì", "I");
            Testo = Strings.Replace(Testo, "Í", "I");
            Testo = Strings.Replace(Testo, "Ò", "O");
            Testo = Strings.Replace(Testo, "Ó", "O");
            Testo = Strings.Replace(Testo, "Ù", "U");
            Testo = Strings.Replace(Testo, "Ú", "U");
            Testo = Strings.Replace(Testo, "Â", "A");
            Testo = Strings.Replace(Testo, "Ä", "AE");
            Testo = Strings.Replace(Testo, "Æ", "AE");
            Testo = Strings.Replace(Testo, "Ç", "C");
            Testo = Strings.Replace(Testo, "ç", "c");
            Testo = Strings.Replace(Testo, "Č", "C");
            Testo = Strings.Replace(Testo, "Ê", "E");
            Testo = Strings.Replace(Testo, "Ë", "E");
            Testo = Strings.Replace(Testo, "Î", "I");
            Testo = Strings.Replace(Testo, "Ï", "I");
            Testo = Strings.Replace(Testo, "Ô", "O");
            Testo = Strings.Replace(Testo, "Ö", "OE");
            Testo = Strings.Replace(Testo, "Œ", "OE");
            Testo = Strings.Replace(Testo, "Û", "U");
            Testo = Strings.Replace(Testo, "Ü", "UE");
            Testo = Strings.Replace(Testo, "Š", "S");
            Testo = Strings.Replace(Testo, "Ž", "Z");
            Testo = Strings.Replace(Testo, "ß", "SS");
        }
        catch (System.Exception)
        {
        }

        return Testo;
    }
}
