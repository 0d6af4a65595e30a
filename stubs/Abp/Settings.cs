// Stand-in for Volo.Abp.Settings, which is not served here: setting definitions, their providers and
// the part of the settings host that gives a definition by name.
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings;

public class SettingDefinition
{
    public string Name { get; }

    public string DefaultValue { get; }

    public LocalizableString DisplayName { get; }

    public SettingDefinition(string name, string defaultValue, LocalizableString displayName)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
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
/// Registered by ABP's conventions and exposed as ISettingDefinitionProvider.
/// </summary>
public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}

/// <summary>
/// Runs each registered provider's Define once and gives the definitions by name.
/// </summary>
public class SettingDefinitionManager : ISingletonDependency
{
    private readonly Lazy<Dictionary<string, SettingDefinition>> _definitions;

    public SettingDefinitionManager(IEnumerable<ISettingDefinitionProvider> providers)
    {
        _definitions = new Lazy<Dictionary<string, SettingDefinition>>(() =>
        {
            var context = new SettingDefinitionContext();
            foreach (var provider in providers)
            {
                provider.Define(context);
            }
            return context.Definitions;
        });
    }

    public SettingDefinition Get(string name)
    {
        return _definitions.Value.TryGetValue(name, out var definition)
            ? definition
            : throw new AbpException("Undefined setting: " + name);
    }

    private class SettingDefinitionContext : ISettingDefinitionContext
    {
        public Dictionary<string, SettingDefinition> Definitions { get; } = new();

        public void Add(params SettingDefinition[] definitions)
        {
            foreach (var definition in definitions)
            {
                Definitions[definition.Name] = definition;
            }
        }
    }
}
