/*
 * Holds setting name constants; the provider registers MultiCpmRecordSelected under its name.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Cpm.Settings
{
    public static class CpmSettings
    {
        public const string GroupName = "Cpm";
        public const string MultiCpmRecordSelected = "Cpm.MultiCpmRecordSelected";
        
    }
}
