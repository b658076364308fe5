namespace Zalvotia.Ics.Cpm.Enums
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum CpmOrderState
    {
    }
}
