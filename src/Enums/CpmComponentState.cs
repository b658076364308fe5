namespace Zalvotia.Ics.Cpm.Enums
{
    /// <summary>
    /// 管节段状态
    /// </summary>
    public enum CpmComponentState
    {
    }
}
