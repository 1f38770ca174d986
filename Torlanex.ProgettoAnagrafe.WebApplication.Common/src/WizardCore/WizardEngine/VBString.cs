using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// One match found in script text: the variable name and the exact text to replace.
    /// </summary>
    public class MatchResult
    {
        public string Variable { get; set; } = default!;

        public string StringToReplace { get; set; } = default!;

        public MatchResultType Tipo { get; set; }
    }

    /// <summary>
    /// Holds every value as text so scripts can mix numbers, dates and booleans; converting back
    /// parses that text and throws when it does not parse.
    /// </summary>
    public class VBString
    {
        public static implicit operator VBString(int value)
        {
            // Numbers and dates are written with the current culture, so reading them back depends
            // on the same culture.
            return new VBString { _Value = value.ToString() };
        }
        public static implicit operator VBString(string value)
        {
            return new VBString { _Value = value };
        }
        public static implicit operator string(VBString value)
        {
            return value._Value;
        }
        public static implicit operator int(VBString value)
        {
            return Int32.Parse(value._Value);
        }
        public static implicit operator VBString(DateTime value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator DateTime(VBString value)
        {
            return DateTime.Parse(value._Value);
        }
        public static implicit operator VBString(bool value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator bool(VBString value)
        {
            return bool.Parse(value._Value);
        }
        public static implicit operator VBString(decimal value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator decimal(VBString value)
        {
            return decimal.Parse(value._Value);
        }
        public static implicit operator VBString(double value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator double(VBString value)
        {
            return double.Parse(value._Value);
        }
        public static implicit operator VBString(float value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator float(VBString value)
        {
            return float.Parse(value._Value);
        }
        public static implicit operator VBString(long value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator long(VBString value)
        {
            return long.Parse(value._Value);
        }
        public static implicit operator VBString(short value)
        {
            return new VBString { _Value = value.ToString() };
        }

        public static implicit operator short(VBString value)
        {
            return Int16.Parse(value._Value);
        }

        string _Value = "";

        /// <summary>
        /// Equality compares the stored text, so 5 and "05" are not equal.
        /// </summary>
        public static bool operator ==(VBString a, VBString b)
        {
            return (a._Value == b._Value);
        }
        public static bool operator !=(VBString a, VBString b)
        {
            return (a._Value != b._Value);
        }
        public static bool operator ==(VBString a, string b)
        {
            return (a._Value == b);
        }
        public static bool operator !=(VBString a, string b)
        {
            return (a._Value != b);
        }
        /// <summary>
        /// Parses the stored text first, so comparing a non-numeric value with an int throws.
        /// </summary>
        public static bool operator ==(VBString a, int b)
        {
            return (Int32.Parse(a._Value) == b);
        }
        public static bool operator !=(VBString a, int b)
        {
            return !(Int32.Parse(a._Value) == b);
        }

        /// <summary>
        /// Two numbers are ordered by value; any other text character by character, a prefix
        /// before the longer text.
        /// </summary>
        public static bool operator >(VBString a, VBString b)
        {
            if (decimal.TryParse(a._Value, out decimal x) && decimal.TryParse(b._Value, out decimal y))
                return x > y;
            for (Int32 i = 0; i < Math.Min(a._Value.Length, b._Value.Length); i++)
                if (a._Value[i] != b._Value[i]) 
                    return a._Value[i] > b._Value[i];
            return a._Value.Length > b._Value.Length;
        }
        public static bool operator <(VBString a, VBString b)
        {
            if (decimal.TryParse(a._Value, out decimal x) && decimal.TryParse(b._Value, out decimal y))
                return x < y;
            for (Int32 i = 0; i < Math.Min(a._Value.Length, b._Value.Length); i++)
                if (a._Value[i] != b._Value[i]) 
                    return a._Value[i] < b._Value[i];
            return a._Value.Length < b._Value.Length;
        }
        public static bool operator >=(VBString a, VBString b)
        {
            if (decimal.TryParse(a._Value, out decimal x) && decimal.TryParse(b._Value, out decimal y))
                return x >= y;
            for (Int32 i = 0; i < Math.Min(a._Value.Length, b._Value.Length); i++)
                if (a._Value[i] != b._Value[i]) 
                    return a._Value[i] >= b._Value[i];
            return a._Value.Length >= b._Value.Length;
        }
        public static bool operator <=(VBString a, VBString b)
        {
            if (decimal.TryParse(a._Value, out decimal x) && decimal.TryParse(b._Value, out decimal y))
                return x <= y;
            for (Int32 i = 0; i < Math.Min(a._Value.Length, b._Value.Length); i++)
                if (a._Value[i] != b._Value[i]) 
                    return a._Value[i] <= b._Value[i];
            return a._Value.Length <= b._Value.Length;
        }

        public override bool Equals(object obj)
        {
            if (this == obj) return true;

            if (obj == null) return false;
            if (obj is VBString other) return _Value == other._Value;
            if (obj is string text) return _Value == text;
            return false;
        }

        public override int GetHashCode()
        {
            // Matches Equals, which also compares only the stored text.
            return _Value?.GetHashCode() ?? 0;
        }
    }
}
