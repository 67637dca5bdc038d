using System;
using System.Reflection;

namespace DradaRen.Tests
{
    /// <summary>Reads a control's private field, looking through its base types.</summary>
    public static class Fields
    {
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(o);
            }
            throw new MissingFieldException(name);
        }
    }
}
