/*
 * Declares a property-only attribute that carries a Value and a Name; both come from the
 * two-argument constructor or from named arguments, and the DTOs here set only Value, which leaves
 * Name null.
 */
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Attributes;


[AttributeUsage(AttributeTargets.Property, Inherited = false)]
public class ParameterCrudAttribute : Attribute
{
    private string _parameterName;
    private object _value;

    public ParameterCrudAttribute() { }

    public ParameterCrudAttribute(object value, string name)
    {
        _value = value;
        _parameterName = name;
    }

    public object Value
    {
        get { return _value; }
        set { _value = value; }
    }

    public string Name
    {
        get { return _parameterName; }
        set { _parameterName = value; }
    }
}
