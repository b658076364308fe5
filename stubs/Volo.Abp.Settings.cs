// Stand-in for the Volo.Abp.Settings package, which is not served here: setting definitions,
// their providers, and a setting provider that answers each defined setting's default value.
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings
{
    public class SettingDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; }

        public LocalizableString DisplayName { get; }

        public LocalizableString Description { get; }

        public bool IsVisibleToClients { get; }

        public bool IsInherited { get; }

        public bool IsEncrypted { get; }

        public SettingDefinition(string name, string defaultValue = null, LocalizableString displayName = null, LocalizableString description = null, bool isVisibleToClients = false, bool isInherited = true, bool isEncrypted = false)
        {
            Name = name;
            DefaultValue = defaultValue;
            DisplayName = displayName;
            Description = description;
            IsVisibleToClients = isVisibleToClients;
            IsInherited = isInherited;
            IsEncrypted = isEncrypted;
        }
    }

    public interface ISettingDefinitionContext
    {
        void Add(params SettingDefinition[] definitions);
    }

    public interface ISettingDefinitionProvider
    {
        void Define(ISettingDefinitionContext context);
    }

    /// <summary>
    /// Conventional registration exposes each subclass as ISettingDefinitionProvider, by its name.
    /// </summary>
    public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }

    public interface ISettingProvider
    {
        Task<string> GetOrNullAsync(string name);
    }

    public class SettingProvider : ISettingProvider, ISettingDefinitionContext, ITransientDependency
    {
        private readonly Dictionary<string, SettingDefinition> _definitions = new Dictionary<string, SettingDefinition>();

        public SettingProvider(IEnumerable<ISettingDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public void Add(params SettingDefinition[] definitions)
        {
            foreach (var definition in definitions)
            {
                _definitions[definition.Name] = definition;
            }
        }

        public Task<string> GetOrNullAsync(string name)
        {
            if (!_definitions.TryGetValue(name, out var definition))
            {
                throw new AbpException("Undefined setting: " + name);
            }

            // This stub always answers the definition's default value. ABP's SettingProvider asks
            // its value providers instead (user, tenant, global, configuration, default), so a
            // stored or configured value would override the default there.
            return Task.FromResult(definition.DefaultValue);
        }
    }
}
