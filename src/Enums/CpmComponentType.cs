namespace Zalvotia.Ics.Cpm.Enums
{
    /// <summary>
    /// 管节段类型
    /// </summary>
    public enum CpmComponentType
    {
    }
}
