// Stand-in for Volo.Abp.Data, which is not served here: extra properties kept in a dictionary.
using System.Collections.Generic;

namespace Volo.Abp.Data;

public interface IHasExtraProperties
{
    Dictionary<string, object> ExtraProperties { get; }
}

public static class HasExtraPropertiesExtensions
{
    /// <summary>
    /// Stores the value as it is given.
    /// </summary>
    public static void SetProperty(this IHasExtraProperties source, string name, object value)
    {
        source.ExtraProperties[name] = value;
    }

    /// <summary>
    /// Returns the stored value as T, or default when the key is absent.
    /// </summary>
    public static T GetProperty<T>(this IHasExtraProperties source, string name)
    {
        return source.ExtraProperties.TryGetValue(name, out var value) ? (T)value : default;
    }
}
