using System;
using System.Collections;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    ///  配送订单商品明细类
    /// </summary>
    [Serializable]
    public class DistOrderDetailInfo
    {
        /// <summary>
        /// 是否是附赠商品
        /// </summary>
        private bool isGivenGoods;

        /// <summary>
        /// 商品附赠明细
        /// </summary>
        private IList subDetails = null;

        /// <summary>
        /// 配送订单内码
        /// </summary>
        private int inSideID;

        /// <summary>
        ///  商品母码
        /// </summary>
        private int mastGoodsId;

        /// <summary>
        /// 商品是否是特价商品
        /// </summary>
        private int isSpecialPrice;

        /// <summary>
        /// 订货数量
        /// </summary>
        private double amount;

        /// <summary>
        /// 异动数量
        /// </summary>
        private double distAmount;

        /// <summary>
        /// 配送订单内码
        /// </summary>
        private int inDetailId;

        /// <summary>
        /// 优惠政策信息
        /// </summary>
        private CSMCommonDetailInfo csmCommon = new CSMCommonDetailInfo();

        /// <summary>
        /// 商品信息
        /// </summary>
        private GoodsInfo goods = new GoodsInfo();

        /// <summary>
        /// 备注
        /// </summary>
        private string remark = String.Empty;

        /// <summary>
        /// 原因
        /// </summary>
        private CauseInfo cause = new CauseInfo();

        /// <summary>
        /// 明细备注
        /// </summary>
        private string detailRemark = String.Empty;

        /// <summary>
        /// 订货时间和数量
        /// </summary>
        private GiftIndentAcceptRuleInfo giftIndentAcceptRule = new GiftIndentAcceptRuleInfo();

        /// <summary>
        /// 配送订单基础数据
        /// </summary>
        private DistOrderBillInfo distOrderBill = new DistOrderBillInfo();

        /// <summary>
        /// 货位信息
        /// </summary>
        private LocationInfo location = new LocationInfo();

        /// <summary>
        /// Field initialisers create goods, location, cause, csmCommon, giftIndentAcceptRule and
        /// distOrderBill, so the read-only binding properties work on a new instance. subDetails
        /// stays null until assigned.
        /// </summary>
        public DistOrderDetailInfo()
        { }

        /// <summary>
        /// 配送订单内码
        /// </summary>
        public int InDetailId
        {
            get { return inDetailId; }
            set { inDetailId = value; }
        }

        /// <summary>
        /// 商品母码
        /// </summary>
        public int MastGoodsID
        {
            get { return mastGoodsId; }
            set { mastGoodsId = value; }
        }

        /// <summary>
        /// 基础数据
        /// </summary>
        public DistOrderBillInfo DistOrderBill
        {
            get { return distOrderBill; }
            set { distOrderBill = value; }
        }

        /// <summary>
        /// 货位信息
        /// </summary>
        public LocationInfo Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// 商品是否是特价商品
        /// </summary>
        public int IsSpecialPrice
        {
            get { return isSpecialPrice; }
            set { isSpecialPrice = value; }
        }

        /// <summary>
        /// 明细备注
        /// </summary>
        public String DetailRemark
        {
            set { detailRemark = value; }

            get { return detailRemark; }
        }

        /// <summary>
        /// 原因
        /// </summary>
        public CauseInfo Cause
        {
            set { cause = value; }
            get { return cause; }
        }

        /// <summary>
        /// 配送订单内码
        /// </summary>
        public int InSideID
        {
            set { inSideID = value; }

            get { return inSideID; }
        }

        /// <summary>
        /// 优惠政策信息
        /// </summary>
        public CSMCommonDetailInfo CSMCommon
        {
            set { csmCommon = value; }
            get { return csmCommon; }
        }

        /// <summary>
        /// 商品信息
        /// </summary>
        public GoodsInfo Goods
        {
            set { goods = value; }

            get { return goods; }
        }

        /// <summary>
        /// 是否是附赠商品
        /// </summary>
        public bool IsGivenGoods
        {
            set { isGivenGoods = value; }

            get { return isGivenGoods; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            set { remark = value; }

            get { return remark; }
        }

        /// <summary>
        /// 商品附赠明细
        /// </summary>
        public IList SubDetails
        {
            set { subDetails = value; }
            get { return subDetails; }
        }

        /// <summary>
        /// 规则表信息
        /// </summary>
        public GiftIndentAcceptRuleInfo GiftIndentAcceptRule
        {
            get { return giftIndentAcceptRule; }
            set { giftIndentAcceptRule = value; }
        }

        /// <summary>
        /// 订货数量
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 异动数量
        /// </summary>
        public double DistAmount
        {
            get { return distAmount; }
            set { distAmount = value; }
        }

        #region 界面绑定

        /// <summary>
        /// 商品编号
        /// </summary>
        public String GoodsCode
        {
            // Throws if Goods was set to null; the same holds for GoodsNo and GoodsName.
            get { return goods.GoodsCode; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public String GoodsNo
        {
            get { return goods.GoodsNo; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public String GoodsName
        {
            get { return goods.GoodsName; }
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string GoodsBarCode
        {
            // Follows two references. It throws NullReferenceException if Goods was set to null or
            // its BasePackBarCode is null.
            get { return goods.BasePackBarCode.BarCode; }
        }

        /// <summary>
        /// 异动单号
        /// </summary>
        public string BillNumber
        {
            // Reads through distOrderBill, which each detail creates for itself. Unless the owning
            // bill's instance is assigned to DistOrderBill, this shows the value from that
            // separate fresh bill.
            get { return distOrderBill.BillNumber; }
        }

        /// <summary>
        /// 转入机构
        /// </summary>
        public String InDeptCode
        {
            // Goes through DistOrderBillInfo.InDeptCode to inDept.Code, so it throws if
            // DistOrderBill or its InDept was set to null.
            get { return distOrderBill.InDeptCode; }
        }

        /// <summary>
        /// 转入机构
        /// </summary>
        public String InDeptName
        {
            get { return distOrderBill.InDeptName; }
        }

        /// <summary>
        /// 货位编号
        /// </summary>
        public string LocationCode
        {
            // Throws if Location was set to null; the same holds for LocationName.
            get { return location.LocationCode; }
        }

        /// <summary>
        /// 货位名称
        /// </summary>
        public string LocationName
        {
            get { return location.LocationName; }
        }

        /// <summary>
        /// 未异动数量
        /// </summary>
        public double UnDistAmount
        {
            // Rounding to two decimals removes floating-point residue from the subtraction. For
            // example, amount 10 and distAmount 3.333 give 6.67. The result goes negative when
            // distAmount exceeds amount: 10 and 12 give -2. Math.Round here rounds midpoints to
            // even.
            get { return Math.Round(amount - distAmount, 2); }
        }

        #endregion

    }
}
