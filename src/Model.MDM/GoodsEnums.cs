namespace Galvilix.Model.MDM
{
    /// <summary>
    /// 商品类型（第二种写法是同一值的另一名称）
    /// </summary>
    public enum GoodsTypeEnum
    {
        /// <summary>
        /// 一般商品
        /// </summary>
        Unknown = 0,
        GO = Unknown,
        /// <summary>
        /// 联营商品
        /// </summary>
        Joint = 1,
        JO = Joint,
        /// <summary>
        /// A进A出生鲜
        /// </summary>
        FreshIntegrated = 2,
        A0 = FreshIntegrated,
        /// <summary>
        /// A进B出生鲜
        /// </summary>
        FreshNonIntegrated = 3,
        AA = FreshNonIntegrated,
        /// <summary>
        /// 生鲜原料
        /// </summary>
        FreshRawMaterial = 4,
        RW = FreshRawMaterial,
        /// <summary>
        /// 生鲜归集
        /// </summary>
        FreshSet = 5,
        PD = FreshSet,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 6,
        OT = Other
    }

    /// <summary>
    /// 计量属性（第二种写法是同一值的另一名称）
    /// </summary>
    public enum MesurePropertyTypeEnum
    {
        /// <summary>
        /// 标准
        /// </summary>
        Standard = 0,
        /// <summary>
        /// 计量
        /// </summary>
        Mesure = 1,
        Measure = Mesure,
        /// <summary>
        /// 称重
        /// </summary>
        Weighment = 2,
        Weight = Weighment,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 3,
        None = Other
    }

    /// <summary>
    /// 商品库存管理方式（第二种写法是同一值的另一名称）
    /// </summary>
    public enum GoodsManagerMode
    {
        /// <summary>
        /// 基本管理
        /// </summary>
        NormalGoods = 0,
        Base = NormalGoods,
        /// <summary>
        /// 批号管理
        /// </summary>
        Batch = 1,
        /// <summary>
        /// 子码管理
        /// </summary>
        GiftCard = 2,
        SeaSon = GiftCard,
        /// <summary>
        /// 单店管理
        /// </summary>
        ByStore = 3
    }

    /// <summary>
    /// 供应商价格模式
    /// </summary>
    public enum PriceModeEnum
    {
        /// <summary>
        /// 净价模式（直送），售价变化时按扣率重算进价
        /// </summary>
        NetPriceMode = 1,
        AsDelivery = NetPriceMode
    }
}
