/*
 * Represents one sub-barcode line under an order bill detail line. Quantities, prices and money
 * live in a CSMCommonDetailInfo. The barcode and sub-attribute codes live in a SubAttributeInfo
 * holding two SubCodeInfo entries, and most properties pass through to one of these. Money getters
 * round to 2 places and price and Amount getters round to 4, midpoints away from zero, while
 * setters store the raw value. The purchase money and price setters, and the WholeAmount and
 * OddAmount setters, also call BillDetail.ReCalSubSums, so BillDetail must be assigned before any
 * of them is set.
 */
using System;
using Galvilix.Model.CSM;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 订货单子条码明细类
    /// </summary>
    [Serializable]
    public class ApplyBillSubDetailInfo
    {
        /// <summary>
        /// 批次号码
        /// </summary>
        private string batchNum;

        /// <summary>
        /// 汇总信息
        /// </summary>
        private CSMCommonDetailInfo csmCommon;

        /// <summary>
        /// 生产日期
        /// </summary>
        private string dOM;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 子条码属性
        /// </summary>
        private SubAttributeInfo subattr;

        /// <summary>
        /// 主商品内部ID
        /// </summary>
        private int mainGoodsId;
        /// <summary>
        /// 明细内部ID
        /// </summary>
        private int insideId;

        /// <summary>
        /// 初始化订货单子条码明细类的对象初始化订货单子条码明细 类的第一个新实例
        /// </summary>
        public ApplyBillSubDetailInfo()
        {
            // Builds the CSMCommonDetailInfo and a SubAttributeInfo with both SubCode1 and
            // SubCode2 filled in. This lets the money, amount and Sub1/Sub2 properties be used on
            // a fresh object without further setup. BillDetail is not created and stays null.
            CSMCommon = new CSMCommonDetailInfo();

            SubAttributeInfo subattribute = new SubAttributeInfo();
            subattribute.SubCode1 = new SubCodeInfo();
            subattribute.SubCode2 = new SubCodeInfo();
            this.Subattr = subattribute;
            // BatchNum and Remark start empty rather than null, while DOM, GoodsCode and
            // BillDetail are left null.
            this.batchNum = string.Empty;
            this.remark = string.Empty;
        }

        /// <summary>
        /// 主商品内部ID
        /// </summary>
        public int MainGoodsId
        {
            get { return mainGoodsId; }
            set { mainGoodsId = value; }
        }
        /// <summary>
        /// 明细内部ID
        /// </summary>
        public int InsideId
        {
            get { return insideId; }
            set { insideId = value; }
        }

        /// <summary>
        /// 批次号码
        /// </summary>
        public string BatchNum
        {
            get { return batchNum; }
            set { batchNum = value; }
        }

        /// <summary>
        /// 汇总信息
        /// </summary>
        public CSMCommonDetailInfo CSMCommon
        {
            get { return csmCommon; }
            set { csmCommon = value; }
        }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string DOM
        {
            get { return dOM; }
            set { dOM = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// 子条码属性
        /// </summary>
        public SubAttributeInfo Subattr
        {
            get { return subattr; }
            set { subattr = value; }
        }

        /// <summary>
        /// 单据商品明细对象
        /// </summary>
        private ApplyBillDetailInfo billDetail;

        /// <summary>
        /// 商品编码
        /// </summary>
        private string goodsCode;

        /// <summary>
        /// 当前库存
        /// </summary>
        private double stockAmount;


         

        public ApplyBillDetailInfo BillDetail
        {
            get { return this.billDetail; }
            set { this.billDetail = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get { return this.goodsCode; }
            set { this.goodsCode = value; }
        }

        /// <summary>
        /// 当前库存
        /// </summary>
        public double StockAmount
        {
            get { return this.stockAmount; }
            set { this.stockAmount = value; }
        }


        /// <summary>
        /// The getter rounds the stored value to 2 decimals with midpoints away from zero, so a
        /// stored 12.3456 reads back as 12.35. The setter keeps the unrounded value.
        /// </summary>
        public double PurchMoney
        {
            get { return Math.Round(csmCommon.PurchMoney, 2, MidpointRounding.AwayFromZero); }
            set
            {
                CSMCommon.PurchMoney = value;
                // Called after the value is stored. It throws NullReferenceException if BillDetail
                // has not been assigned.
                this.BillDetail.ReCalSubSums();
            }
        }
        /// <summary>
        /// Unlike PurchMoney, this value is returned unrounded.
        /// </summary>
        public double PurchMoneyExTax
        {
            get { return this.csmCommon.PurchMoneyExTax; }
            set
            {
                CSMCommon.PurchMoneyExTax = value;
                this.BillDetail.ReCalSubSums();
            }
        }
        /// <summary>
        /// Rounded to 4 decimals on read, so a stored 1.234567 reads as 1.2346. Setting it also
        /// calls BillDetail.ReCalSubSums.
        /// </summary>
        public double PurchPrice
        {
            get { return Math.Round(this.csmCommon.PurchPrice, 4, MidpointRounding.AwayFromZero); }
            set
            {
                CSMCommon.PurchPrice = value;
                this.BillDetail.ReCalSubSums();
            }
        }
        /// <summary>
        /// Returned unrounded. Like the other purchase setters, this setter requires BillDetail to
        /// be set.
        /// </summary>
        public double PurchPriceExTax
        {
            get { return this.csmCommon.PurchPriceExTax; }
            set
            {
                CSMCommon.PurchPriceExTax = value;
                this.BillDetail.ReCalSubSums();
            }
        }
        /// <summary>
        /// Read-only here, so the unit conversion rate can only be changed through CSMCommon.
        /// </summary>
        public double UnitRate
        {
            get { return this.csmCommon.UnitRate;}
        }

        /// <summary>
        /// Read-only and rounded to 2 decimals away from zero. The tax itself is held in CSMCommon
        /// and has no setter in this class.
        /// </summary>
        public double PurchTax
        {
            get { return Math.Round(CSMCommon.PurchTax, 2, MidpointRounding.AwayFromZero); }
        }

       
        /// <summary>
        /// Rounded to 4 decimals on read. Unlike WholeAmount and OddAmount, setting Amount does not
        /// call BillDetail.ReCalSubSums.
        /// </summary>
        public double Amount
        {
            get { return Math.Round(CSMCommon.Amount, 4, MidpointRounding.AwayFromZero); }
            set { CSMCommon.Amount = value; }
        }
        /// <summary>
        /// 子条码属性辅助分类1的编码类别
        /// </summary>
        public string SubGroup1Code
        {
            // Reads and writes through the chain Subattr.SubCode1.SubGroup, so each link must be
            // non-null. If Subattr is replaced with an object whose SubCode1 is null, this and the
            // other Sub1 properties throw.
            get { return Subattr.SubCode1.SubGroup.SubGroupCode; }
            set { Subattr.SubCode1.SubGroup.SubGroupCode = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类1的子编码类名称
        /// </summary>
        public string SubGroup1Name
        {
            get { return Subattr.SubCode1.SubGroup.SubGroupName; }
            set { Subattr.SubCode1.SubGroup.SubGroupName = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类1的编码编码
        /// </summary>
        public string Sub1Code
        {
            get { return Subattr.SubCode1.SubCodeCode; }
            set { Subattr.SubCode1.SubCodeCode = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类1的编码名称名称
        /// </summary>
        public string Sub1Name
        {
            get { return Subattr.SubCode1.SubCodeName; }
            set { Subattr.SubCode1.SubCodeName = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类2的编码类别名称
        /// </summary>
        public string SubGroup2Code
        {
            // Same chain as SubGroup1Code but through SubCode2, which the constructor also
            // creates.
            get { return Subattr.SubCode2.SubGroup.SubGroupCode; }
            set { Subattr.SubCode2.SubGroup.SubGroupCode = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类2的编码类名称
        /// </summary>
        public string SubGroup2Name
        {
            get { return Subattr.SubCode2.SubGroup.SubGroupName; }
            set { Subattr.SubCode2.SubGroup.SubGroupName = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类2的编码编码
        /// </summary>
        public string Sub2Code
        {
            get { return Subattr.SubCode2.SubCodeCode; }
            set { Subattr.SubCode2.SubCodeCode = value; }
        }

        /// <summary>
        /// 子条码属性辅助分类2的编码名称名称
        /// </summary>
        public string Sub2Name
        {
            get { return Subattr.SubCode2.SubCodeName; }
            set { Subattr.SubCode2.SubCodeName = value; }
        }

        /// <summary>
        /// 子条码属性子条码
        /// </summary>
        public string SubBarCode
        {
            // Stores the sub barcode directly on the SubAttributeInfo, not on either SubCodeInfo.
            get { return Subattr.BarCode; }
            set { Subattr.BarCode = value; }
        }

        /// <summary>
        /// 商品毛利率
        /// </summary>
        public double Magrin
        {
            // Read-only, and returned unrounded from CSMCommon's margin.
            get { return csmCommon.Margin; }
        }

        /// <summary>
        /// 销售金额
        /// </summary>
        public double SaleMoney
        {
            // Rounded to 2 decimals on read. Neither this setter nor the SalePrice setter calls
            // BillDetail.ReCalSubSums.
            get { return Math.Round(csmCommon.SaleMoeny, 2, MidpointRounding.AwayFromZero); }
            set { csmCommon.SaleMoeny = value; }
        }
        
        public double SalePrice
        {
            get { return Math.Round(csmCommon.SalePrice, 4, MidpointRounding.AwayFromZero); }
            set { csmCommon.SalePrice = value; }
        }

        /// <summary>
        /// 整件商品数量
        /// </summary>
        public int WholeAmount
        {
            // Integer count of whole packages. Like OddAmount, setting it calls
            // BillDetail.ReCalSubSums, so BillDetail must be assigned first.
            get { return CSMCommon.WholeAmount; }
            set
            {
                CSMCommon.WholeAmount = value;
                this.BillDetail.ReCalSubSums();
            }
        }

        /// <summary>
        /// Read-only and rounded to 2 decimals away from zero.
        /// </summary>
        public double PurchTaxRate
        {
            get { return Math.Round(CSMCommon.PurchTaxRate, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        ///零散商品数量
        /// </summary>
        public double OddAmount
        {
            // Loose-unit quantity held as a double, so fractional amounts are allowed. Setting it
            // calls BillDetail.ReCalSubSums.
            get { return CSMCommon.OddAmount; }
            set
            {
                CSMCommon.OddAmount = value;
                this.BillDetail.ReCalSubSums();
            }
        }
         /// <summary>
        /// 促销马头名称
        /// </summary>
        private string wrapName=string.Empty;
         /// <summary>
        /// 促销马头名称
        /// </summary>
        public string WrapName
        {
            // The field is initialized to an empty string, so this reads as empty rather than null
            // until set.
            get { return wrapName; }
            set { wrapName = value; }
        }

         /// <summary>
        /// 保质期
        /// </summary>
        private string matureDate=string.Empty;
         /// <summary>
         /// 保质期
         /// </summary>
        public string MatureDate
        {
            // Like WrapName, this starts empty. The value is a free-form string and is not parsed
            // or checked here.
            get { return matureDate; }
            set { matureDate = value; }
        }
    }
}
