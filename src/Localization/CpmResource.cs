namespace Zalvotia.Ics.Cpm.Localization
{
    /// <summary>
    /// The module's localization resource; the setting's display name and description name it.
    /// </summary>
    public class CpmResource
    {
    }
}
