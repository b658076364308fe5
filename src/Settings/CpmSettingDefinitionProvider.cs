/*
 * Registers the module's one setting with the ABP settings system, with localized display text.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Cpm.Settings
{
    public class CpmSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
            // The default is the string "True". The setting is visible to clients, inherits values
            // through the setting-value providers, and is stored unencrypted.
            context.Add(new SettingDefinition(CpmSettings.MultiCpmRecordSelected, "True", L("SettingDisplayName:MultiCpmRecordSelected"), L("SettingDescription:MultiCpmRecordSelected"), isVisibleToClients: true, isInherited: true, isEncrypted: false));
        }

        /// <summary>
        /// Builds a localizable string against CpmResource, so text resolves at display time.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<Cpm.Localization.CpmResource>(name);
        }
    }
}
