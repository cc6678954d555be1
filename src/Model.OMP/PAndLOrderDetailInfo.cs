/*
 * Models one line of a profit-and-loss difference bill by wrapping a GoodsInfo, a CauseInfo and a
 * CSMCommonDetailInfo named Detail, and most properties forward to one of them. Detail, Goods,
 * Cause and NewDetail are created on first read, so a fresh object can be filled through its
 * properties without building those parts first. ReCalSubSums rolls the optional SubDetails list
 * up into Detail's Amount, PurchMoney and PurchMoneyExTax. No property in this class calls it, so
 * callers must invoke it after changing sub details. The Old* properties read from NewDetail, a
 * second detail record kept apart from Detail.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galvilix.Model.MDM;
using Galvilix.Model.CSM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 损溢的差异单据明细类
    /// </summary>
    [Serializable]
	public class PAndLOrderDetailInfo 
	{
        

        public string GoodsProdArea
        {
            // Reads through Goods.BasePackBarCode. Goods is created on demand, but BasePackBarCode
            // must be non-null on that GoodsInfo, or this, GoodsSpec and GoodsBarCode throw.
            get { return this.Goods.BasePackBarCode.ProdArea; }
            set { this.Goods.BasePackBarCode.ProdArea = value; }
        }
        public string GoodsSpec
        {
            get { return this.Goods.BasePackBarCode.GoodsSpec;}
            set { this.Goods.BasePackBarCode.GoodsSpec = value; }
        }

        /// <summary>
        /// Forwards straight to Detail, which is created on first access, so reading this on a new
        /// object returns the new record's value instead of throwing.
        /// </summary>
        public double Amount
        {
            get { return this.Detail.Amount; }
            set { this.Detail.Amount = value; }
        }

        public double PurchPrice
        {
            get { return this.Detail.PurchPrice; }
            set { this.Detail.PurchPrice = value; }
        }
        public double PurchMoney
        {
            get { return this.Detail.PurchMoney; }
            set { this.Detail.PurchMoney = value; }
        }
        /// <summary>
        /// Read-only, so Detail's purchase tax cannot be set through this class.
        /// </summary>
        public double PurchTax
        {
            get { return this.Detail.PurchTax; }
        }

        /// <summary>
        /// 损益单据明细的销售价格
        /// </summary>
        public double SalePrice
        {
            get { return this.Detail.SalePrice; }
            set { this.Detail.SalePrice = value; }
        }

        /// <summary>
        /// 损益单据明细的销售金额
        /// </summary>
        public double SaleMoney
        {
            // A pass-through without rounding, unlike Magrin below.
            get { return this.Detail.SaleMoeny; }
            set { this.Detail.SaleMoeny = value; }
        }

        /// <summary>
        /// 整件商品单位
        /// </summary>
        public string WholeUnit
        {
            get { return this.Detail.WholeUnit; }
            set { this.Detail.WholeUnit = value; }
        }

        /// <summary>
        /// 整件商品数量
        /// </summary>
        public int WholeAmount 
        {
            get { return this.Detail.WholeAmount; }
            set { this.Detail.WholeAmount = value; }
        }

        /// <summary>
        /// 零散商品数量
        /// </summary>
        public double OddAmount
        {
            get { return this.Detail.OddAmount; }
            set { this.Detail.OddAmount = value; }
        }

        /// <summary>
        /// 零散商品单位
        /// </summary>
        public string OddUnit
        {
            get { return this.Detail.OddUnit; }
            set { this.Detail.OddUnit = value;}
        }

        /// <summary>
        /// The only rounded value in this class: margin to 4 decimals with midpoints away from
        /// zero, so 0.123456 reads as 0.1235.
        /// </summary>
        public double Magrin
        {
            get { return Math.Round(this.Detail.Margin, 4, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// 不含税的进价
        /// </summary>
        public double PurchPriceExTax
        {
            get { return this.Detail.PurchPriceExTax; }
            set { this.Detail.PurchPriceExTax = value; }
        }

        /// <summary>
        /// 不含税金额
        /// </summary>
        public double PurchMoneyExTax
        {
            get { return this.Detail.PurchMoneyExTax; }
            set { this.Detail.PurchMoneyExTax = value; }
        }

        /// <summary>
        /// 重新计算子条码的汇总值
        /// </summary>
        public void ReCalSubSums()
        {
            // Sums the three values over every sub detail and overwrites Detail's totals. Detail's
            // whole and odd amounts and its prices are left unchanged.
            double sumAmount = 0;
            double sumPurchMoney = 0;
            double sumPurchMoneyExTax = 0;
            // With no list, the method returns before touching Detail, so the previous totals
            // stay. An empty list instead sets all three totals to zero.
            if (this.SubDetails == null)
            {
                return;
            }
            // Each element is cast to PAndLOrderSubDetailInfo, so any other object in SubDetails
            // throws InvalidCastException. Detail is left unchanged in that case, because the
            // totals are written only after the loop.
            foreach (PAndLOrderSubDetailInfo info in this.SubDetails)
            {
                sumAmount += info.Common.Amount;
                sumPurchMoney += info.Common.PurchMoney;
                sumPurchMoneyExTax += info.Common.PurchMoneyExTax;
            }
            // Amount is stored unrounded. The two money totals are rounded to 2 places with
            // Math.Round's default to-even rounding, so 3.333 + 3.333 + 3.336 = 10.002 becomes
            // 10.00.
            this.Detail.Amount = sumAmount;
            this.Detail.PurchMoney = Math.Round(sumPurchMoney, 2);
            this.Detail.PurchMoneyExTax = Math.Round(sumPurchMoneyExTax, 2);
        }

        /// <summary>
        /// 批次信息
        /// </summary>
        public CSMCommonDetailInfo NewDetail 
        {
            get 
            {
                // Created on first read, so this getter never returns null. Assigning null just
                // makes the next read create a fresh empty record.
                if (this.newDetail == null)
                {
                    this.newDetail = new CSMCommonDetailInfo();
                }
                return this.newDetail; 
            }
            set 
            {
                if (this.newDetail == null)
                {
                    this.newDetail = new CSMCommonDetailInfo();
                }
                this.newDetail = value; 
            }
        }

        /// <summary>
        /// 原整件商品数量
        /// </summary>
        public int OldWholeAmount
        {
            // Every Old* value comes from NewDetail, not from Detail, so they stay independent of
            // edits made through Amount, WholeAmount and the money properties.
            get { return this.NewDetail.WholeAmount; }
        }

        /// <summary>
        /// 零散商品数量
        /// </summary>
        public double OldOddAmount
        {
            get { return this.NewDetail.OddAmount; }
        }

        /// <summary>
        /// 原不含税金额
        /// </summary>
        public double OldPurchMoneyExTax
        {
            get { return this.NewDetail.PurchMoneyExTax; }
        }

        /// <summary>
        /// 原含税金额
        /// </summary>
        public double OldPurchMoney
        {
            get { return this.NewDetail.PurchMoney; }
        }

        /// <summary>
        /// 原数量
        /// </summary>
        public double OldAmount
        {
            get { return this.NewDetail.Amount; }
        }

        /// <summary>
        /// 是否冲单
        /// </summary>
        public bool IsBlank
        {
            // A plain flag with no effect on any calculation in this class.
            get { return this.isBlank; }
            set { this.isBlank = value; }
        }

        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationCode
        {
            get { return this.locationCode; }
            set { this.locationCode = value; }
        }

        /// <summary>
        /// 货位名称
        /// </summary>
        public string LocationName
        {
            get { return this.locationName; }
            set { this.locationName = value; }
        }

        /// <summary>
        /// 仓位编码
        /// </summary>
        public string WareHouseCode
        {
            get { return this.wareHouseCode; }
            set { this.wareHouseCode = value; }
        }

        /// <summary>
        /// 当前库存
        /// </summary>
        public double StockAmount
        {
            // Stored separately from Detail and not touched by ReCalSubSums.
            get { return this.stockAmount; }
            set { this.stockAmount = value; }
        }

        #region 成员变量

        /// <summary>
        /// 差异原因
        /// </summary>
        private CauseInfo cause;

        /// <summary>
        /// 汇总信息
        /// </summary>
        private CSMCommonDetailInfo detail;

        /// <summary>
        /// 商品信息
        /// </summary>
        private GoodsInfo goods;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 二级条码信息
        /// </summary>
        private IList subDetails;

        /// <summary>
        /// 主单据明细的内部ID
        /// </summary>
        private int innerSeq;
        /// <summary>
        /// 原始单据编号
        /// </summary>
        private string orderNum;
        /// <summary>
        /// 未执行数量
        /// </summary>
        private double unPerformAmount;

        /// <summary>
        /// 批次信息
        /// </summary>
        private CSMCommonDetailInfo newDetail;

        /// <summary>
        /// 是否冲单
        /// </summary>
        private bool isBlank;

        /// <summary>
        /// 货位编码
        /// </summary>
        private string locationCode;

        /// <summary>
        /// 货位名称
        /// </summary>
        private string locationName;

        /// <summary>
        /// 仓位编码
        /// </summary>
        private string wareHouseCode;

        /// <summary>
        /// 当前库存
        /// </summary>
        private double stockAmount;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public PAndLOrderDetailInfo()
		{
            
		}

        #region 访问的属性


        /// <summary>
        /// A plain integer with no uniqueness or range check here.
        /// </summary>
        public int InnerSeq
        {
            get { return innerSeq; }
            set { innerSeq = value; }
        }

        /// <summary>
        /// 原始单据编号
        /// </summary>
        public string OrderNum
        {
            get { return this.orderNum; }
            set { orderNum = value; }
        }

        /// <summary>
        /// 业务信息
        /// </summary>
        public CSMCommonDetailInfo Detail
        {
            get
            {
                // Lazily creates the detail so pass-throughs such as Amount, PurchPrice and
                // UnitRate can be set on a fresh object. Setting Detail to null is allowed, and
                // the next read then creates a new empty record, losing the earlier values.
                if(detail==null)
                {
                    detail=new CSMCommonDetailInfo();
                }
                return detail;
            }
            set { detail = value; }
        }
        /// <summary>
        /// 商品信息
        /// </summary>
        public GoodsInfo   Goods
        {
            get 
            {
                // Same lazy pattern as Detail, for the GoodsInfo used by GoodsCode, GoodsName,
                // GoodsNo and the barcode pass-throughs.
                if (goods ==null)
                {
                    goods =new GoodsInfo();
                }
                return goods; 
            }
            set
            {
                if (goods == null)
                {
                    goods = new GoodsInfo();
                }
                // The assignment always wins, so a null value is stored and the getter builds a
                // new GoodsInfo on the next read.
                goods =value; 
            }

        }
        /// <summary>
        /// 损益单据的差异原因
        /// </summary>
        public CauseInfo Cause
        {
            get
            {
                // Lazily created so CauseCode and CauseName can be written directly on a new line.
                if (cause == null)
                {
                    cause = new CauseInfo();
                }
                return cause; 
            }
            set
            {
                if (cause == null)
                {
                    cause = new CauseInfo();
                }
                cause =value; 
            }
        }
        /// <summary>
        /// 商品备注
        /// </summary>
        public string Remark
		{
			get{ return remark;}
			set{ remark=value;}
		}
        /// <summary>
        /// 商品二级条码信息
        /// </summary>
        public IList SubDetails
        {
            // Not created lazily. It stays null until assigned, and while it is null ReCalSubSums
            // does nothing.
            get { return subDetails; }
            set { subDetails = value; }
        }

        /// <summary>
        /// 差异原因编码
        /// </summary>
        public string CauseCode
        {
            get { return this.Cause.CauseCode; }
            set { this.Cause.CauseCode = value; }
        }

        /// <summary>
        /// 差异原因名称
        /// </summary>
        public string CauseName
        {
            get { return this.Cause.CauseName; }
            set { this.Cause.CauseName = value; }
        }

        #region 成员属性

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get { return this.Goods.GoodsCode; }
            set { this.Goods.GoodsCode = value; }
        }

        /// <summary>
        /// 未执行数量
        /// </summary>
        public double UnPerformAmount
        {
            get { return unPerformAmount; }
            set { unPerformAmount = value; }
        }

        public string GoodsName
        {
            get { return this.Goods.GoodsName; }
            set { this.Goods.GoodsName = value; }
        }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string GoodsBarCode
        {
            get { return this.Goods.BasePackBarCode.BarCode; }
            set { this.Goods.BasePackBarCode.BarCode = value; }
        }

        /// <summary>
        /// 商品货号
        /// </summary>
        public string GoodsNo
        {
            get { return this.Goods.GoodsNo; }
            set { this.Goods.GoodsNo = value; }
        }

        /// <summary>
        /// 商品管理类型
        /// </summary>
        public GoodsManagerMode GoodsManagerType
        {
            // Passes through to GoodsInfo.ManagerMode, and no logic in this class depends on it.
            get { return this.Goods.ManagerMode; }
            set { this.Goods.ManagerMode = value; }
        }

        /// <summary>
        /// 商品单位转换率
        /// </summary>
        public double UnitRate
        {
            // Settable here, unlike in ApplyBillSubDetailInfo, where UnitRate is read-only.
            get { return this.Detail.UnitRate; }
            set { this.Detail.UnitRate = value; }
        }

        /// <summary>
        /// 商品进项税率
        /// </summary>
        public double PurchTaxRate
        {
            // Stored on Detail and returned unrounded.
            get { return this.Detail.PurchTaxRate; }
            set { this.Detail.PurchTaxRate = value; }
        }

        #endregion
        #endregion
    }
}
