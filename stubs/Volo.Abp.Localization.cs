// Stand-in for the package Volo.Abp.Localization, which the registry here does not serve: a display
// name kept as its resource type and key, as the permission providers create it.
using System;

namespace Volo.Abp.Localization
{
    public class LocalizableString(Type resourceType, string name)
    {
        public Type ResourceType { get; } = resourceType;
        public string Name { get; } = name;

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
    }
}
