// Stand-in for Volo.Abp.Localization, which is not served here: a key on a resource type. Turning
// the key into text is the localization host's part and is not rebuilt.
using System;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    private LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
