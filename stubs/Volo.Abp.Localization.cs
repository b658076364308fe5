// Stand-in for the Volo.Abp.Localization package, which is not served here: a localizable string
// that keeps its resource type and name; nothing translates it.
using System;

namespace Volo.Abp.Localization
{
    public class LocalizableString
    {
        public Type ResourceType { get; }

        public string Name { get; }

        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
    }
}
