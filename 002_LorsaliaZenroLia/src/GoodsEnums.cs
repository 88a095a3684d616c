namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 商品默认单位 (DefaultUnit): 1 the big unit, 2 the small unit.
    /// </summary>
    public enum DefaultUnitEnum
    {
        NoDefaultUnit = 0,
        MAXUNIT = 1,
        MINUNIT = 2
    }

    /// <summary>
    /// 商品活动 (IsHuoDong): 1 特价 (the special price replaces the price), 2 优惠 (a promotion text).
    /// </summary>
    public enum GoodHuodongEnum
    {
        Tejia = 1,
        Xinpin = 2
    }

    /// <summary>
    /// 商品单位 (UnitType): 1 件 (the big unit), 2 the small unit.
    /// </summary>
    public enum GoodUnit
    {
        JIAN = 1,
        XIAO = 2
    }
}
