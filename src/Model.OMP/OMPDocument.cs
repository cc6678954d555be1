/*
 * Defines the shared header for OMP business bills, a refund-policy bill built on it, and a
 * parameter detail row. The header keeps the creator and the executor as EmployeeInfo objects that
 * its getters create on demand, so the flat code and name properties can be read and written
 * without null checks. It also derives year-month and date prefixes from the build time string.
 * The detail row keeps category, DC, goods, goods wrapper and supplier references that all start
 * null. Each flat code or name getter returns an empty string when its reference is missing, and
 * each setter creates the reference before writing into it.
 */
using System;
using System.Collections.Generic;

using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// Common header fields for a bill, extended by subclasses with type-specific data. Nothing
    /// here validates state transitions or time formats.
    /// </summary>
    [Serializable]
    public class BaseOMPBusBillInfo
    {
        private string billNumber;
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNumber
        {
            get { return billNumber; }
            set { billNumber = value; }
        }

        private OMPBusBillState billState;
        public OMPBusBillState BillState
        {
            get { return billState; }
            set { billState = value; }
        }

        /// <summary>
        /// Null until first read; BuildMan and the BuildMan* properties depend on the getter
        /// filling it in.
        /// </summary>
        private EmployeeInfo buildMan;
        /// <summary>
        /// 制单人
        /// </summary>
        public EmployeeInfo BuildMan
        {
            get 
            {
                if (buildMan == null)
                {
                    buildMan = new EmployeeInfo();
                }
                return buildMan;
            }
            // Stores value as given, including null. A stored null is replaced with an empty
            // EmployeeInfo by the next get, so BuildManCode still works afterwards.
            set 
            {
                if (buildMan == null)
                {
                    buildMan = new EmployeeInfo();
                }
                buildMan = value;
            }
        }

        private string buildRemark = string.Empty;
        public string BuildRemark
        {
            get { return buildRemark; }
            set { buildRemark = value; }
        }

        /// <summary>
        /// Starts empty rather than null so that BuildYM and BuildDate can take its Length. The
        /// setter accepts any string, and setting null here makes those two getters throw a
        /// NullReferenceException.
        /// </summary>
        private string buildTime = string.Empty;
        /// <summary>
        /// 单据制单时间(yyyyMMddHHmmss)
        /// </summary>
        public string BuildTime
        {
            get { return buildTime; }
            set { buildTime = value; }
        }

        /// <summary>
        /// Returns the first 6 characters when the time is longer than 6, so a 14-character
        /// yyyyMMddHHmmss value yields its yyyyMM part. A string of 6 characters or fewer,
        /// including the empty default, is returned unchanged rather than padded.
        /// </summary>
        public string BuildYM
        {
            get 
            {
                return BuildTime.Length > 6 ? BuildTime.Substring(0, 6) : BuildTime;
            }
        }

        /// <summary>
        /// Same rule with 8 characters: a full 14-character time gives yyyyMMdd, while a shorter or
        /// empty value comes back unchanged. Callers therefore cannot rely on the result having 8
        /// characters.
        /// </summary>
        public string BuildDate
        {
            get
            {
                return BuildTime.Length > 8 ? BuildTime.Substring(0, 8) : BuildTime;
            }
        }

        /// <summary>
        /// Handled like buildMan: created on first read of ExeMan, so executor fields can be filled
        /// before any EmployeeInfo is assigned.
        /// </summary>
        private EmployeeInfo exeMan;
        /// <summary>
        /// 单据执行人
        /// </summary>
        public EmployeeInfo ExeMan
        {
            get 
            {
                if (exeMan == null)
                {
                    exeMan = new EmployeeInfo();
                }
                return exeMan;
            }
            set 
            {
                if (exeMan == null)
                {
                    exeMan = new EmployeeInfo();
                }
                exeMan = value;
            }
        }

        private string exeRemark = string.Empty;
        public string ExeRemark
        {
            get { return exeRemark; }
            set { exeRemark = value; }
        }

        /// <summary>
        /// Starts empty; unlike BuildTime, no prefix properties are derived from it and no format
        /// is enforced.
        /// </summary>
        private string exeTime = string.Empty;
        /// <summary>
        /// 单据执行时间
        /// </summary>
        public string ExeTime
        {
            get { return exeTime; }
            set { exeTime = value; }
        }

        private bool isNewBill;
        public bool IsNewBill
        {
            get { return isNewBill; }
            set { isNewBill = value; }
        }

        /// <summary>
        /// Goes through the BuildMan getter rather than the field, so reading or writing the code
        /// on a new bill creates the creator EmployeeInfo first. Setting BuildMan later replaces
        /// the whole object, so codes written this way are dropped.
        /// </summary>
        public string BuildManCode
        {
            get 
            {
                return BuildMan.EmployeeCode;
            }
            set
            {
                BuildMan.EmployeeCode = value;
            }
        }
        public string BuildManName
        {
            get 
            {
                return BuildMan.EmployeeName;
            }
            set
            {
                BuildMan.EmployeeName = value;
            }
        }
        /// <summary>
        /// Same pattern for the executor: routed through ExeMan so that the EmployeeInfo exists
        /// before its code or name is touched.
        /// </summary>
        public string ExeManCode
        {
            get 
            {
                return ExeMan.EmployeeCode;
            }
            set 
            {
                ExeMan.EmployeeCode = value;
            }
        }
        public string ExeManName
        {
            get
            {
                return ExeMan.EmployeeName;
            }
            set
            {
                ExeMan.EmployeeName = value;
            }
        }
    }

    /// <summary>
    /// Refund-policy bill that adds a bill type enum, a policy type enum and an untyped detail list
    /// to the shared header.
    /// </summary>
    [Serializable]
    public class OrderRefundPolicyBillInfo : BaseOMPBusBillInfo
    {
        private PolicyBillTypeEnum billType;
        /// <summary>
        /// 单据类型:0-手工单；1-自动单
        /// </summary>
        public PolicyBillTypeEnum BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// Non-generic list with no enforced element type and no initial value, so Details is null
        /// until a caller assigns a list.
        /// </summary>
        private System.Collections.IList details;

        public System.Collections.IList Details
        {
            get { return details; }
            set { details = value; }
        }

        private OrderRefundPolicyTypeEnum orderRPolType;

        public OrderRefundPolicyTypeEnum OrderRPolType
        {
            get { return orderRPolType; }
            set { orderRPolType = value; }
        }

    }

    /// <summary>
    /// Parameter detail row holding several optional references (goods category, DC, goods, goods
    /// wrapper, supplier) plus optional child lists of DC, fresh, goods and supplier parameters.
    /// Every reference and list starts null.
    /// </summary>
    [Serializable]
    public class OPLParamDetailInfo
    {
        private CategoryInfo goodsCategory;

        public CategoryInfo GoodsCategory
        {
            get { return goodsCategory; }
            set { goodsCategory = value; }
        }
        private NodeInfo dc;

        public NodeInfo DC
        {
            get { return dc; }
            set { dc = value; }
        }
        private IList<DCParamInfo> dcList;

        public IList<DCParamInfo> DCList
        {
            get { return dcList; }
            set { dcList = value; }
        }
        private GoodsInfo goods;

        public GoodsInfo Goods
        {
            get { return goods; }
            set { goods = value; }
        }
        private IList<FreshParamInfo> freshList;

        public IList<FreshParamInfo> FreshList
        {
            get { return freshList; }
            set { freshList = value; }
        }
        /// <summary>
        /// Row type read by GoodsTypeAlias, where 0 labels the row as a category and any other
        /// value as a specific item. No code here keeps it in step with whether GoodsWrap holds a
        /// category.
        /// </summary>
        private int goodsType;

        public int GoodsType//行类型
        {
            get { return goodsType; }
            set { goodsType = value; }
        }
        /// <summary>
        /// Null by default, unlike in GoodsParamInfo; GoodsCode, GoodsName and GoodsSpec all check
        /// it before use.
        /// </summary>
        private GoodsWrap goodsWrap;//从商品目录展开,或者DC目录展开

        public GoodsWrap GoodsWrap
        {
            get { return goodsWrap; }
            set { goodsWrap = value; }
        }
        private IList<GoodsParamInfo> goodsList;

        public IList<GoodsParamInfo> GoodsList
        {
            get { return goodsList; }
            set { goodsList = value; }
        }
        private SupplierInfo supp;

        public SupplierInfo Supp
        {
            get { return supp; }
            set { supp = value; }
        }
        private IList<SuppParamInfo> suppList;

        public IList<SuppParamInfo> SuppList
        {
            get { return suppList; }
            set { suppList = value; }
        }

        public string GoodsCategoryCode
        {
            // Reading an unset category gives an empty string rather than null and does not create
            // the object.
            get 
            {
                if (GoodsCategory != null)
                {
                    return GoodsCategory.CategoryCode;
                }
                return string.Empty;
            }
            // Writing creates a CategoryInfo when none is present. Setting the name on an empty
            // row and then the code therefore leaves both on the same new object.
            set
            {
                if (GoodsCategory != null)
                {
                    GoodsCategory.CategoryCode = value;
                }
                else
                {
                    GoodsCategory = new CategoryInfo();
                    GoodsCategory.CategoryCode = value;
                }
            }
        }

        public string GoodsCategoryName
        {
            get
            {
                if (GoodsCategory != null)
                {
                    return GoodsCategory.CategoryName;
                }
                return string.Empty;
            }
            set
            {
                if (GoodsCategory != null)
                {
                    GoodsCategory.CategoryName = value;
                }
                else
                {
                    GoodsCategory = new CategoryInfo();
                    GoodsCategory.CategoryName = value;
                }
            }
        }

        /// <summary>
        /// Same read-empty, create-on-write rule for the DC node, shared with DCName so that both
        /// end up on one NodeInfo.
        /// </summary>
        public string DCCode
        {
            get
            {
                if (DC != null)
                {
                    return DC.Code;
                }
                return string.Empty;
            }
            set
            {
                if (DC != null)
                {
                    DC.Code = value;
                }
                else
                {
                    DC = new NodeInfo();
                    DC.Code = value;
                }
            }
        }

        public string DCName
        {
            get
            {
                if (DC != null)
                {
                    return DC.Name;
                }
                return string.Empty;
            }
            set
            {
                if (DC != null)
                {
                    DC.Name = value;
                }
                else
                {
                    DC = new NodeInfo();
                    DC.Name = value;
                }
            }
        }
        

        /// <summary>
        /// Despite the name, these properties read and write the Goods reference, not an item of
        /// FreshList. Writing creates a GoodsInfo when Goods is null.
        /// </summary>
        public string FreshCode
        {
            get
            {
                if (Goods != null)
                {
                    return Goods.GoodsCode;
                }
                return string.Empty;
            }
            set
            {
                if (Goods != null)
                {
                    Goods.GoodsCode = value;
                }
                else
                {
                    Goods = new GoodsInfo();
                    Goods.GoodsCode = value;
                }
            }
        }

        public string FreshName
        {
            get
            {
                if (Goods != null)
                {
                    return Goods.GoodsName;
                }
                return string.Empty;
            }
            set
            {
                if (Goods != null)
                {
                    Goods.GoodsName = value;
                }
                else
                {
                    Goods = new GoodsInfo();
                    Goods.GoodsName = value;
                }
            }
        }
        public string GoodsCode
        {
            get
            {
                // Lookup order is the category on the wrapper first, then its goods, otherwise
                // empty. For example, a wrapper holding both a category with code C1 and goods
                // with code G1 returns C1.
                if (GoodsWrap != null)
                {
                    if (GoodsWrap.Category != null)
                    {
                        return GoodsWrap.Category.CategoryCode;
                    }
                    else
                    {
                        if (GoodsWrap.Goods != null)
                        {
                            return GoodsWrap.Goods.GoodsCode;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            // Follows the same precedence, so on a category row the value overwrites the category
            // code and the goods entry is left alone. A wrapper with neither gets a new GoodsInfo
            // to hold the code.
            set
            {
                if (GoodsWrap != null)
                {
                    if (GoodsWrap.Category != null)
                    {
                        GoodsWrap.Category.CategoryCode = value;
                    }
                    else if (GoodsWrap.Goods != null)
                    {
                        GoodsWrap.Goods.GoodsCode = value;
                    }
                    else
                    {
                        GoodsWrap.Goods = new GoodsInfo();
                        GoodsWrap.Goods.GoodsCode = value;
                    }
                }
                else
                {
                    // With no wrapper at all, a new GoodsWrap is created and the code is written
                    // into its Goods entry.
                    GoodsWrap = new GoodsWrap();
                    GoodsWrap.Goods.GoodsCode = value;
                }
            }
        }

        public string GoodsName
        {
            get 
            {
                if (GoodsWrap != null)
                {
                    if (GoodsWrap.Category != null)
                    {
                        return GoodsWrap.Category.CategoryName;
                    }
                    else
                    {
                        if (GoodsWrap.Goods != null)
                        {
                            return GoodsWrap.Goods.GoodsName;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            // Name writes mirror GoodsCode: category name first, then goods name, creating a
            // GoodsInfo or GoodsWrap when needed.
            set 
            {
                if (GoodsWrap != null)
                {
                    if (GoodsWrap.Category != null)
                    {
                        GoodsWrap.Category.CategoryName = value;
                    }
                    else if (GoodsWrap.Goods != null)
                    {
                        GoodsWrap.Goods.GoodsName = value;
                    }
                    else
                    {
                        GoodsWrap.Goods = new GoodsInfo();
                        GoodsWrap.Goods.GoodsName = value;
                    }
                }
                else
                {
                    GoodsWrap = new GoodsWrap();
                    GoodsWrap.Goods.GoodsName = value;
                }
            }
        }

        public string GoodsSpec
        {
            // Any wrapper with a category returns an empty string here, even if it also holds
            // goods.
            get
            {
                if (GoodsWrap != null)
                {
                    if (GoodsWrap.Category != null)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        if (GoodsWrap.Goods != null)
                        {
                            return GoodsWrap.Goods.GoodsSpec;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                }
                return string.Empty;
            }
        }
        public string GoodsTypeAlias
        {
            get
            {
                // Same mapping as in GoodsParamInfo: only 0 gives the category label.
                if (GoodsType == 0)
                {
                    return "分类商品";
                }
                else
                {
                    return "具体商品";
                }
            }
        }
        /// <summary>
        /// Supplier code and name follow the read-empty, create-on-write rule and share one
        /// SupplierInfo once it is created.
        /// </summary>
        public string SuppCode
        {
            get 
            {
                if (Supp != null)
                {
                    return Supp.SupplierCode;
                }
                return string.Empty;
            }
            set
            {
                if (Supp != null)
                {
                    Supp.SupplierCode = value;
                }
                else
                {
                    Supp = new SupplierInfo();
                    Supp.SupplierCode = value;
                }
            }
        }

        public string SuppName
        {
            get
            {
                if (Supp != null)
                {
                    return Supp.SupplierName;
                }
                return string.Empty;
            }
            set
            {
                if (Supp != null)
                {
                    Supp.SupplierName = value;
                }
                else
                {
                    Supp = new SupplierInfo();
                    Supp.SupplierName = value;
                }
            }
        }
        /// <summary>
        /// Free-text field initialized to empty; nothing in this row builds or parses it.
        /// </summary>
        string detail = string.Empty;
        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }
    }
}
